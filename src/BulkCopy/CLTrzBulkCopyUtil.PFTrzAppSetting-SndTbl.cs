/*
 * Turns arrays of record objects for the tables PFTrzAppSetting, PFTrzLogon, PFTrzMstMaintLog,
 * RcvTbl and SndTbl into DataTables shaped for bulk insert, and points a CLDbSqlBulkCopy at the
 * matching destination table with column mappings. Each conversion first builds the column schema,
 * then passes every record through ToMakeDBFieldSizeStringTbl and adds one positional row from the
 * result. Overloads that take updttm, uppc and upstaff may overwrite audit columns with those
 * arguments instead of record values. The mapping methods match columns by name, so the DataTable
 * column names and the mapping pairs have to stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
	/// <summary>
	/// "CLTrzBulkCopyUtil"
	/// </summary>
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(PFTrzAppSetting[])"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzAppSettingArray</param>
		/// <param name="updttm">datetime</param>
		/// <param name="uppc">pcid</param>
		/// <param name="upstaff">staffid</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFTrzAppSetting[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// Builds the PFTrzAppSetting table with 15 columns; Rows.Add below fills them by
			// position, so this column order and the order of values in the row array must match
			// exactly.
			DataTable tbl = new DataTable("PFTrzAppSetting");
			// AppID, StaffID, ParamID1 and ParamID2 are the only columns here with AllowDBNull
			// false, so records must supply them. MaxLength is enforced by the DataTable: a string
			// longer than the limit makes adding the row throw ArgumentException, so the adjusted
			// values must fit, for example at most 18 characters for AppID.
			tbl.Columns.Add(new DataColumn("AppID", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
			tbl.Columns.Add(new DataColumn("StaffID", typeof(Int32)) { AllowDBNull = false, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("ParamID1", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
			tbl.Columns.Add(new DataColumn("ParamID2", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
			// Can holds at most one character.
			tbl.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// Setting sets no MaxLength, so the column keeps the default of -1 and the DataTable
			// accepts a string of any length.
			tbl.Columns.Add(new DataColumn("Setting", typeof(String)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("ParamNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			tbl.Columns.Add(new DataColumn("Description", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			// UpSeq through MakeStaff form the audit block; in this overload the loop fills all
			// seven from the method arguments, not from the record.
			tbl.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			// Holds what ToMakeDBFieldSizeStringTbl returns for the current record; each row is
			// read from this result rather than from d.
			CLDataPFTrzAppSetting editdata;
			// Adds one row per array element, in array order. An empty array gives a table with
			// the full schema and no rows, and a null array throws NullReferenceException when the
			// foreach starts. For example, with updttm T, uppc 3 and upstaff 7, every row gets
			// UpSeq 0, UpDTTM T, UpPC 3, UpStaff 7, MakeDTTM T, MakePC 3 and MakeStaff 7, so the
			// Up and Make stamps are identical.
			foreach (CLDataPFTrzAppSetting d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.AppID ,
					editdata.StaffID ,
					editdata.ParamID1 ,
					editdata.ParamID2 ,
					editdata.Can ,
					editdata.Setting ,
					editdata.ParamNM ,
					editdata.Description ,
					0 ,
					updttm ,
					uppc ,
					upstaff ,
					updttm ,
					uppc ,
					upstaff });
			}
			// The column names of this table must equal the pairs set in
			// SetBulkCopyColumnMappingForPFTrzAppSetting, because the mapping connects columns by
			// name.
			return tbl;
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping(PFTrzAppSettingArray)"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzAppSettingArray</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopy</param>
		public static void SetBulkCopyColumnMapping(this CLDataPFTrzAppSetting[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// The array's contents are not read; its element type only selects this overload, so
			// records.SetBulkCopyColumnMapping(bulkcopy) sits beside
			// records.ToDataTableForBulkInsert(...) for the same record type.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFTrzAppSetting(bulkcopy);
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping()"
		/// </summary>
		public static void SetBulkCopyColumnMappingForPFTrzAppSetting(CLDbSqlBulkCopy bulkcopy)
		{
			// Uses the same name given to the DataTable built by ToDataTableForBulkInsert for
			// PFTrzAppSetting.
			bulkcopy.DestinationTableName = "PFTrzAppSetting";
			// Each pair uses the same name on both sides, and the list covers all 15 columns,
			// audit block included. If a column is renamed in ToDataTableForBulkInsert without
			// changing it here, that column no longer lines up.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("AppID", "AppID"),
				new KeyValuePair<string, string>("StaffID", "StaffID"),
				new KeyValuePair<string, string>("ParamID1", "ParamID1"),
				new KeyValuePair<string, string>("ParamID2", "ParamID2"),
				new KeyValuePair<string, string>("Can", "Can"),
				new KeyValuePair<string, string>("Setting", "Setting"),
				new KeyValuePair<string, string>("ParamNM", "ParamNM"),
				new KeyValuePair<string, string>("Description", "Description"),
				new KeyValuePair<string, string>("UpSeq", "UpSeq"),
				new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
				new KeyValuePair<string, string>("UpPC", "UpPC"),
				new KeyValuePair<string, string>("UpStaff", "UpStaff"),
				new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
				new KeyValuePair<string, string>("MakePC", "MakePC"),
				new KeyValuePair<string, string>("MakeStaff", "MakeStaff"));
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(PFTrzLogon[])"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzLogonArray</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFTrzLogon[] databuff)
		{
			// The PFTrzLogon table has 8 columns, and this overload takes every row value from the
			// adjusted record.
			DataTable tbl = new DataTable("PFTrzLogon");
			// ID is AutoIncrement in the DataTable, but the row supplies editdata.ID explicitly,
			// so the row holds the record's value instead of a generated one. That value is then
			// mapped to the destination ID column.
			tbl.Columns.Add(new DataColumn("ID", typeof(Int32)) { AllowDBNull = false, AutoIncrement = true });
			tbl.Columns.Add(new DataColumn("DeviceID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("StaffID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			// UID is limited to 32 characters and Status to one; longer adjusted values make
			// Rows.Add throw.
			tbl.Columns.Add(new DataColumn("UID", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Status", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			tbl.Columns.Add(new DataColumn("LogonTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("LogoffTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			CLDataPFTrzLogon editdata;
			// Adds one row per record in array order. An empty array returns an empty table and a
			// null array throws at the foreach.
			foreach (CLDataPFTrzLogon d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.ID ,
					editdata.DeviceID ,
					editdata.StaffID ,
					editdata.UID ,
					editdata.MakeDTTM ,
					editdata.Status ,
					editdata.LogonTime ,
					editdata.LogoffTime });
			}
			// The caller receives a table whose column names match
			// SetBulkCopyColumnMappingForPFTrzLogon.
			return tbl;
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(PFTrzLogonArray)"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzLogonArray</param>
		/// <param name="updttm">datetime</param>
		/// <param name="uppc">pcid</param>
		/// <param name="upstaff">staffid</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFTrzLogon[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// The schema is identical to the parameterless PFTrzLogon overload; the only
			// difference is in how the rows are filled.
			DataTable tbl = new DataTable("PFTrzLogon");
			tbl.Columns.Add(new DataColumn("ID", typeof(Int32)) { AllowDBNull = false, AutoIncrement = true });
			tbl.Columns.Add(new DataColumn("DeviceID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("StaffID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UID", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Status", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			tbl.Columns.Add(new DataColumn("LogonTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("LogoffTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			CLDataPFTrzLogon editdata;
			// Only MakeDTTM is replaced, with updttm; DeviceID, StaffID, UID, Status, LogonTime
			// and LogoffTime still come from the record. For example, with updttm T, a record
			// whose MakeDTTM is any other time produces a row whose MakeDTTM is T.
			foreach (CLDataPFTrzLogon d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.ID ,
					editdata.DeviceID ,
					editdata.StaffID ,
					editdata.UID ,
					updttm ,
					editdata.Status ,
					editdata.LogonTime ,
					editdata.LogoffTime });
			}
			// The result has the same shape as the parameterless overload, so both feed the same
			// column mapping.
			return tbl;
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping(PFTrzLogonArray)"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzLogonArray</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopy</param>
		public static void SetBulkCopyColumnMapping(this CLDataPFTrzLogon[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// The array is not read; it only selects the PFTrzLogon mapping.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFTrzLogon(bulkcopy);
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping()"
		/// </summary>
		public static void SetBulkCopyColumnMappingForPFTrzLogon(CLDbSqlBulkCopy bulkcopy)
		{
			// Matches the name of the DataTable built for PFTrzLogon.
			bulkcopy.DestinationTableName = "PFTrzLogon";
			// Maps all 8 columns by identical names, including ID, so the explicit IDs carried in
			// the rows are sent along with the other values.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("ID", "ID"),
				new KeyValuePair<string, string>("DeviceID", "DeviceID"),
				new KeyValuePair<string, string>("StaffID", "StaffID"),
				new KeyValuePair<string, string>("UID", "UID"),
				new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
				new KeyValuePair<string, string>("Status", "Status"),
				new KeyValuePair<string, string>("LogonTime", "LogonTime"),
				new KeyValuePair<string, string>("LogoffTime", "LogoffTime"));
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(PFTrzMstMaintLog[])"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzMstMaintLogArray</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFTrzMstMaintLog[] databuff)
		{
			// The PFTrzMstMaintLog table has 15 columns. ID and JnlUpSeq are Int64 here, while
			// PFTrzLogon's ID is Int32.
			DataTable tbl = new DataTable("PFTrzMstMaintLog");
			// As with PFTrzLogon, ID is marked AutoIncrement but each row supplies editdata.ID, so
			// the record's value is kept.
			tbl.Columns.Add(new DataColumn("ID", typeof(Int64)) { AllowDBNull = false, AutoIncrement = true });
			tbl.Columns.Add(new DataColumn("AppID", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
			// KeyField allows up to 400 characters and Com up to 64; AppID keeps the 18-character
			// limit used in PFTrzAppSetting.
			tbl.Columns.Add(new DataColumn("KeyField", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 400 });
			tbl.Columns.Add(new DataColumn("Timestamp", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("DeviceID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("StaffID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Com", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			tbl.Columns.Add(new DataColumn("JnlUpSeq", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			CLDataPFTrzMstMaintLog editdata;
			// In this overload, all 15 values, audit block included, come from the adjusted
			// record. An empty array yields no rows and a null array throws at the foreach.
			foreach (CLDataPFTrzMstMaintLog d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.ID ,
					editdata.AppID ,
					editdata.KeyField ,
					editdata.Timestamp ,
					editdata.DeviceID ,
					editdata.StaffID ,
					editdata.Com ,
					editdata.JnlUpSeq ,
					editdata.UpSeq ,
					editdata.UpDTTM ,
					editdata.UpPC ,
					editdata.UpStaff ,
					editdata.MakeDTTM ,
					editdata.MakePC ,
					editdata.MakeStaff });
			}
			// Column names must stay equal to the pairs in
			// SetBulkCopyColumnMappingForPFTrzMstMaintLog.
			return tbl;
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(PFTrzMstMaintLogArray)"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzMstMaintLogArray</param>
		/// <param name="updttm">datetime</param>
		/// <param name="uppc">pcid</param>
		/// <param name="upstaff">staffid</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFTrzMstMaintLog[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// Same schema as the parameterless overload for PFTrzMstMaintLog; only the audit block
			// is filled differently.
			DataTable tbl = new DataTable("PFTrzMstMaintLog");
			tbl.Columns.Add(new DataColumn("ID", typeof(Int64)) { AllowDBNull = false, AutoIncrement = true });
			tbl.Columns.Add(new DataColumn("AppID", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
			tbl.Columns.Add(new DataColumn("KeyField", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 400 });
			tbl.Columns.Add(new DataColumn("Timestamp", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("DeviceID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("StaffID", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Com", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			tbl.Columns.Add(new DataColumn("JnlUpSeq", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			CLDataPFTrzMstMaintLog editdata;
			// The first eight values, ID through JnlUpSeq, come from the record. UpSeq is set to
			// 0, and the Up and Make time, PC and staff columns take updttm, uppc and upstaff. For
			// example, uppc 4 and upstaff 9 put 4 in both UpPC and MakePC and 9 in both UpStaff
			// and MakeStaff.
			foreach (CLDataPFTrzMstMaintLog d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.ID ,
					editdata.AppID ,
					editdata.KeyField ,
					editdata.Timestamp ,
					editdata.DeviceID ,
					editdata.StaffID ,
					editdata.Com ,
					editdata.JnlUpSeq ,
					0 ,
					updttm ,
					uppc ,
					upstaff ,
					updttm ,
					uppc ,
					upstaff });
			}
			// The result lines up with the same mapping as the parameterless overload.
			return tbl;
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping(PFTrzMstMaintLogArray)"
		/// </summary>
		/// <param name="databuff">CLDataPFTrzMstMaintLogArray</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopy</param>
		public static void SetBulkCopyColumnMapping(this CLDataPFTrzMstMaintLog[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// The array is not read; its type routes the call to the PFTrzMstMaintLog mapping.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFTrzMstMaintLog(bulkcopy);
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping()"
		/// </summary>
		public static void SetBulkCopyColumnMappingForPFTrzMstMaintLog(CLDbSqlBulkCopy bulkcopy)
		{
			// Matches the PFTrzMstMaintLog DataTable name.
			bulkcopy.DestinationTableName = "PFTrzMstMaintLog";
			// All 15 columns are mapped by identical names, ID included.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("ID", "ID"),
				new KeyValuePair<string, string>("AppID", "AppID"),
				new KeyValuePair<string, string>("KeyField", "KeyField"),
				new KeyValuePair<string, string>("Timestamp", "Timestamp"),
				new KeyValuePair<string, string>("DeviceID", "DeviceID"),
				new KeyValuePair<string, string>("StaffID", "StaffID"),
				new KeyValuePair<string, string>("Com", "Com"),
				new KeyValuePair<string, string>("JnlUpSeq", "JnlUpSeq"),
				new KeyValuePair<string, string>("UpSeq", "UpSeq"),
				new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
				new KeyValuePair<string, string>("UpPC", "UpPC"),
				new KeyValuePair<string, string>("UpStaff", "UpStaff"),
				new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
				new KeyValuePair<string, string>("MakePC", "MakePC"),
				new KeyValuePair<string, string>("MakeStaff", "MakeStaff"));
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(RcvTbl[])"
		/// </summary>
		/// <param name="databuff">CLDataRcvTblArray</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataRcvTbl[] databuff)
		{
			// RcvTbl has 10 columns. RcvDate (at most 8 characters), OtherSYS (3), MsgTyp (20) and
			// MsgSeq are the columns that must be non-null.
			DataTable tbl = new DataTable("RcvTbl");
			tbl.Columns.Add(new DataColumn("RcvDate", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			tbl.Columns.Add(new DataColumn("OtherSYS", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			tbl.Columns.Add(new DataColumn("MsgTyp", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 20 });
			tbl.Columns.Add(new DataColumn("MsgSeq", typeof(Int32)) { AllowDBNull = false, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("InpFlg", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("HisCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			tbl.Columns.Add(new DataColumn("RcvDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("ExecDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MsgSize", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			// MsgData is a byte array; MaxLength applies only to string columns, so the DataTable
			// puts no size limit on it. MsgSize is a separate value taken from the record and is
			// not checked against MsgData's length.
			tbl.Columns.Add(new DataColumn("MsgData", typeof(Byte[])) { AllowDBNull = true, AutoIncrement = false });
			CLDataRcvTbl editdata;
			// Every value comes from the adjusted record, in column order. An empty array yields
			// no rows and a null array throws at the foreach.
			foreach (CLDataRcvTbl d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.RcvDate ,
					editdata.OtherSYS ,
					editdata.MsgTyp ,
					editdata.MsgSeq ,
					editdata.InpFlg ,
					editdata.HisCD ,
					editdata.RcvDTTM ,
					editdata.ExecDTTM ,
					editdata.MsgSize ,
					editdata.MsgData });
			}
			// The column names match SetBulkCopyColumnMappingForRcvTbl.
			return tbl;
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(RcvTblArray)"
		/// </summary>
		/// <param name="databuff">CLDataRcvTblArray</param>
		/// <param name="updttm">datetime</param>
		/// <param name="uppc">pcid</param>
		/// <param name="upstaff">staffid</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataRcvTbl[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// Builds the same RcvTbl schema as the parameterless overload.
			DataTable tbl = new DataTable("RcvTbl");
			tbl.Columns.Add(new DataColumn("RcvDate", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			tbl.Columns.Add(new DataColumn("OtherSYS", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			tbl.Columns.Add(new DataColumn("MsgTyp", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 20 });
			tbl.Columns.Add(new DataColumn("MsgSeq", typeof(Int32)) { AllowDBNull = false, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("InpFlg", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("HisCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			tbl.Columns.Add(new DataColumn("RcvDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("ExecDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MsgSize", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MsgData", typeof(Byte[])) { AllowDBNull = true, AutoIncrement = false });
			CLDataRcvTbl editdata;
			// The rows are built exactly as in the parameterless RcvTbl overload, with every
			// column read from the adjusted record.
			foreach (CLDataRcvTbl d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.RcvDate ,
					editdata.OtherSYS ,
					editdata.MsgTyp ,
					editdata.MsgSeq ,
					editdata.InpFlg ,
					editdata.HisCD ,
					editdata.RcvDTTM ,
					editdata.ExecDTTM ,
					editdata.MsgSize ,
					editdata.MsgData });
			}
			// Gives the same shape of result as the parameterless overload.
			return tbl;
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping(RcvTblArray)"
		/// </summary>
		/// <param name="databuff">CLDataRcvTblArray</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopy</param>
		public static void SetBulkCopyColumnMapping(this CLDataRcvTbl[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// The array is not read; it only selects the RcvTbl mapping.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForRcvTbl(bulkcopy);
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping()"
		/// </summary>
		public static void SetBulkCopyColumnMappingForRcvTbl(CLDbSqlBulkCopy bulkcopy)
		{
			// Matches the RcvTbl DataTable name.
			bulkcopy.DestinationTableName = "RcvTbl";
			// All 10 columns are mapped by identical names, including the MsgData byte array.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("RcvDate", "RcvDate"),
				new KeyValuePair<string, string>("OtherSYS", "OtherSYS"),
				new KeyValuePair<string, string>("MsgTyp", "MsgTyp"),
				new KeyValuePair<string, string>("MsgSeq", "MsgSeq"),
				new KeyValuePair<string, string>("InpFlg", "InpFlg"),
				new KeyValuePair<string, string>("HisCD", "HisCD"),
				new KeyValuePair<string, string>("RcvDTTM", "RcvDTTM"),
				new KeyValuePair<string, string>("ExecDTTM", "ExecDTTM"),
				new KeyValuePair<string, string>("MsgSize", "MsgSize"),
				new KeyValuePair<string, string>("MsgData", "MsgData"));
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(SndTbl[])"
		/// </summary>
		/// <param name="databuff">CLDataSndTblArray</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataSndTbl[] databuff)
		{
			// SndTbl has 16 columns. SndDate (at most 8 characters), OtherSYS (3), MsgTyp (20) and
			// MsgSeq must be non-null, the same rule RcvTbl uses for its first four columns.
			DataTable tbl = new DataTable("SndTbl");
			tbl.Columns.Add(new DataColumn("SndDate", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			tbl.Columns.Add(new DataColumn("OtherSYS", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			tbl.Columns.Add(new DataColumn("MsgTyp", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 20 });
			tbl.Columns.Add(new DataColumn("MsgSeq", typeof(Int32)) { AllowDBNull = false, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("OutputFlg", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("HisCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			tbl.Columns.Add(new DataColumn("SndCH", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("SndDateTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeDateTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			// Com is limited to 32 characters here, not the 64 allowed in PFTrzMstMaintLog, so the
			// adjustment for SndTbl records must respect this smaller limit.
			tbl.Columns.Add(new DataColumn("Com", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			tbl.Columns.Add(new DataColumn("MsgSize", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			// MsgData and SyoriMsg are byte arrays with no DataTable size limit; Syori is a
			// one-character string.
			tbl.Columns.Add(new DataColumn("MsgData", typeof(Byte[])) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("SYS", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Syori", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			tbl.Columns.Add(new DataColumn("SyoriMsg", typeof(Byte[])) { AllowDBNull = true, AutoIncrement = false });
			CLDataSndTbl editdata;
			// Adds one row per record, every value taken from the adjusted record. An empty array
			// yields no rows and a null array throws at the foreach.
			foreach (CLDataSndTbl d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.SndDate ,
					editdata.OtherSYS ,
					editdata.MsgTyp ,
					editdata.MsgSeq ,
					editdata.OutputFlg ,
					editdata.HisCD ,
					editdata.SndCH ,
					editdata.SndDateTime ,
					editdata.MakeDateTime ,
					editdata.Com ,
					editdata.MsgSize ,
					editdata.MsgData ,
					editdata.RID ,
					editdata.SYS ,
					editdata.Syori ,
					editdata.SyoriMsg });
			}
			// The column names here are the names that the SndTbl mapping has to match.
			return tbl;
		}

		/// <summary>
		/// "CLTrzBulkCopyUtil.ToDataTableForBulkInsert(SndTblArray)"
		/// </summary>
		/// <param name="databuff">CLDataSndTblArray</param>
		/// <param name="updttm">datetime</param>
		/// <param name="uppc">pcid</param>
		/// <param name="upstaff">staffid</param>
		/// <returns>DataTable</returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataSndTbl[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// Builds the same SndTbl schema as the parameterless overload.
			DataTable tbl = new DataTable("SndTbl");
			tbl.Columns.Add(new DataColumn("SndDate", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			tbl.Columns.Add(new DataColumn("OtherSYS", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			tbl.Columns.Add(new DataColumn("MsgTyp", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 20 });
			tbl.Columns.Add(new DataColumn("MsgSeq", typeof(Int32)) { AllowDBNull = false, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("OutputFlg", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("HisCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			tbl.Columns.Add(new DataColumn("SndCH", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("SndDateTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MakeDateTime", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Com", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			tbl.Columns.Add(new DataColumn("MsgSize", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("MsgData", typeof(Byte[])) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("SYS", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			tbl.Columns.Add(new DataColumn("Syori", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			tbl.Columns.Add(new DataColumn("SyoriMsg", typeof(Byte[])) { AllowDBNull = true, AutoIncrement = false });
			CLDataSndTbl editdata;
			// The rows are filled exactly as in the parameterless SndTbl overload, with all 16
			// values from the adjusted record.
			foreach (CLDataSndTbl d in databuff)
			{
				// フィールドサイズ調整
				editdata = d.ToMakeDBFieldSizeStringTbl();
				// データ行の追加

				tbl.Rows.Add(new Object[] {
					editdata.SndDate ,
					editdata.OtherSYS ,
					editdata.MsgTyp ,
					editdata.MsgSeq ,
					editdata.OutputFlg ,
					editdata.HisCD ,
					editdata.SndCH ,
					editdata.SndDateTime ,
					editdata.MakeDateTime ,
					editdata.Com ,
					editdata.MsgSize ,
					editdata.MsgData ,
					editdata.RID ,
					editdata.SYS ,
					editdata.Syori ,
					editdata.SyoriMsg });
			}
			// Returns a table with the same shape as the parameterless SndTbl overload.
			return tbl;
		}
		/// <summary>
		/// "CLTrzBulkCopyUtil.SetBulkCopyColumnMapping(SndTblArray)"
		/// </summary>
		/// <param name="databuff">CLDataSndTblArray</param>
		/// <param name="bulkcopy">CLDbSqlBulkCopy</param>
		public static void SetBulkCopyColumnMapping(this CLDataSndTbl[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// The array is not read; its type routes the call to
			// SetBulkCopyColumnMappingForSndTbl, which receives the same bulk copy object.
			CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForSndTbl(bulkcopy);
		}

	}

}
