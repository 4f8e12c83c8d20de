/*
 * Turns arrays of CLDataSysDefDeviceApp and CLDataSysDefEnv records into DataTables shaped like
 * the SysDefDeviceApp and SysDefEnv tables. It also sets up a CLDbSqlBulkCopy with the matching
 * destination table and column mappings. Each record type has two table builders: one copies the
 * audit columns from each record, and the other stamps every row with the caller's update time,
 * terminal and staff values and an UpSeq of 0. For each table, the DataTable column names, the
 * mapping source names and the table name are kept identical across both builders and the mapping
 * method. A column added or renamed in one place therefore has to change in all three.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// Bulk Copy用のユーティリティ
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {


        /// <summary>
        ///  BulkCopyのデータバッファをDataTableに変換
        /// </summary>
        /// <param name="databuff">BulkCopyのデータバッファの配列</param>
        /// <returns>Datatable型</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDefDeviceApp[] databuff)
        {
            DataTable tbl;

            // The table name is the same name that SetBulkCopyColumnMappingForSysDefDeviceApp
            // gives as DestinationTableName. The order of the columns added below is also the
            // order the values must take in each Rows.Add array, because that call assigns values
            // by position.
            tbl = new DataTable("SysDefDeviceApp");
            // DeviceID, Seq and AppID have AllowDBNull false. If a record yields null or DBNull
            // for any of them, Rows.Add throws NoNullAllowedException and the whole conversion
            // stops at that record.
            tbl.Columns.Add(new DataColumn("DeviceID", typeof(int), "") { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Seq", typeof(int), "") { AllowDBNull = false, AutoIncrement = false });
            // The DataTable enforces MaxLength on string columns. A two-character Can value
            // against MaxLength 1, for example, makes Rows.Add throw ArgumentException; the value
            // is not cut down.
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            tbl.Columns.Add(new DataColumn("Exec", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The other string limits work the same way: CmdLine 256, Timer 32, ExecDT 8, ExecTM
            // 4, ParamNM 128 and Description 256 characters.
            tbl.Columns.Add(new DataColumn("CmdLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Timer", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("ExecDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("ExecTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("ParamNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // Every audit column from UpSeq through MakeStaff accepts null, so a record with empty
            // audit values still becomes a row.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });


            // An empty array returns a table that has the full schema and no rows. A null array
            // throws NullReferenceException here when the loop enumerates it.
            foreach (CLDataSysDefDeviceApp data in databuff)
            {
                // The row is filled from the object that ToMakeDBFieldSizeStringTbl returns, not
                // from the array element itself. So the MaxLength and null checks above apply to
                // what that call produces.
                CLDataSysDefDeviceApp tdata = data.ToMakeDBFieldSizeStringTbl();
                // The values follow the column order exactly. If a field is inserted or reordered
                // in only one of the two lists, every later value shifts into the wrong column or
                // fails the column's type conversion.
                tbl.Rows.Add(new Object[]
						{
                            tdata.DeviceID
                            ,tdata.Seq
                            ,tdata.Can
                            ,tdata.AppID
                            ,tdata.Exec
                            ,tdata.CmdLine
                            ,tdata.Timer
                            ,tdata.ExecDT
                            ,tdata.ExecTM
                            ,tdata.ParamNM
                            ,tdata.Description
                            ,tdata.UpSeq
                            ,tdata.UpDTTM
                            ,tdata.UpPC
                            ,tdata.UpStaff
                            ,tdata.MakeDTTM
                            ,tdata.MakePC
                            ,tdata.MakeStaff

						});
            }
            // The rows are left in the Added state because AcceptChanges is never called on the
            // table.
            return tbl;
        }
        /// <summary>
        /// BulkCopyのデータバッファをDataTableに変換
        /// </summary>
        /// <param name="databuff">BulkCopyのデータバッファの配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">更新者</param>
        /// <returns>Datatable型</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDefDeviceApp[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            DataTable tbl;

            // This builds the same 18-column schema as the overload without audit arguments. The
            // two column lists have to stay identical to each other and to the mapping list.
            tbl = new DataTable("SysDefDeviceApp");
            tbl.Columns.Add(new DataColumn("DeviceID", typeof(int), "") { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Seq", typeof(int), "") { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            tbl.Columns.Add(new DataColumn("Exec", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("CmdLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("Timer", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("ExecDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("ExecTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("ParamNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });


            // The loop matches the other overload: an empty array gives no rows and a null array
            // throws here.
            foreach (CLDataSysDefDeviceApp data in databuff)
            {
                // Only the non-audit fields are taken from the object this call returns.
                CLDataSysDefDeviceApp tdata = data.ToMakeDBFieldSizeStringTbl();
                // The record's own audit values are ignored. UpSeq is the boxed int 0, and both
                // the Up and the Make columns get the same three arguments. A call with time T,
                // uppc 5 and upstaff 7 gives every row UpDTTM = MakeDTTM = T, UpPC = MakePC = 5
                // and UpStaff = MakeStaff = 7.
                tbl.Rows.Add(new Object[]
						{
                            tdata.DeviceID
                            ,tdata.Seq
                            ,tdata.Can
                            ,tdata.AppID
                            ,tdata.Exec
                            ,tdata.CmdLine
                            ,tdata.Timer
                            ,tdata.ExecDT
                            ,tdata.ExecTM
                            ,tdata.ParamNM
                            ,tdata.Description
                            ,0
                            ,updttm
                            ,uppc
                            ,upstaff
                            ,updttm 
                            ,uppc
                            ,upstaff
						});
            }
            return tbl;
        }
        /// <summary>
        /// データバッファのカラムとDB側のカラムのBULKCOPYの設定をする
        /// </summary>
        /// <param name="databuff">BulkCopyのデータバッファの配列</param>
        /// <param name="bulkcopy">BULKCOPYのインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataSysDefDeviceApp[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array only selects this overload by its element type, and its contents are never
            // read. A null or empty array still sets the SysDefDeviceApp mapping.
            SetBulkCopyColumnMappingForSysDefDeviceApp(bulkcopy);
        }
        /// <summary>
        ///  テーブル「SysDefDeviceApp」のカラムとDB側のカラムのBULKCOPYの設定をする
        /// </summary>
        /// <param name="bulkcopy">BULKCOPYのインスタンス</param>
        public static void SetBulkCopyColumnMappingForSysDefDeviceApp(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set before the column pairs. It uses the same name given to the
            // DataTable by both SysDefDeviceApp builders.
            bulkcopy.DestinationTableName = "SysDefDeviceApp";
            // Each key is a DataTable column name from the builders above, and each value is the
            // destination column of the same name. All 18 columns appear in builder order, so a
            // rename in a builder needs the same rename in the key here.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
                                   { new KeyValuePair<string, string>("DeviceID", "DeviceID")
							        ,new KeyValuePair<string, string>("Seq", "Seq")
							        ,new KeyValuePair<string, string>("Can", "Can")
							        ,new KeyValuePair<string, string>("AppID", "AppID")
							        ,new KeyValuePair<string, string>("Exec", "Exec")
							        ,new KeyValuePair<string, string>("CmdLine", "CmdLine")
							        ,new KeyValuePair<string, string>("Timer", "Timer")
							        ,new KeyValuePair<string, string>("ExecDT", "ExecDT")
							        ,new KeyValuePair<string, string>("ExecTM", "ExecTM")
							        ,new KeyValuePair<string, string>("ParamNM", "ParamNM")
							        ,new KeyValuePair<string, string>("Description", "Description")
							        ,new KeyValuePair<string, string>("UpSeq", "UpSeq")
							        ,new KeyValuePair<string, string>("UpDTTM", "UpDTTM")
							        ,new KeyValuePair<string, string>("UpPC", "UpPC")
							        ,new KeyValuePair<string, string>("UpStaff", "UpStaff")
							        ,new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM")
							        ,new KeyValuePair<string, string>("MakePC", "MakePC")
							        ,new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
						});


        }
        /// <summary>
        ///  BulkCopyのデータバッファをDataTableに変換
        /// </summary>
        /// <param name="databuff">BulkCopyのデータバッファの配列</param>
        /// <returns>Datatable型</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDefEnv[] databuff)
        {
            DataTable tbl;

            // The name matches the DestinationTableName set in
            // SetBulkCopyColumnMappingForSysDefEnv, and the 13 columns below fix the positional
            // order of each row's values.
            tbl = new DataTable("SysDefEnv");
            // ParamID and Seq reject null, so a record that yields null for either stops the
            // conversion with NoNullAllowedException. ParamID is limited to 32 characters, and
            // longer text makes Rows.Add throw ArgumentException.
            tbl.Columns.Add(new DataColumn("ParamID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("Seq", typeof(int), "") { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Setting allows up to 256 characters, ParamNM 128 and Description 256. Each accepts
            // null.
            tbl.Columns.Add(new DataColumn("Setting", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("ParamNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });


            // As with the SysDefDeviceApp builders, an empty array gives an empty table with the
            // schema, and a null array throws when the loop starts.
            foreach (CLDataSysDefEnv data in databuff)
            {
                // The values are read from the object returned by ToMakeDBFieldSizeStringTbl, so
                // the column limits are checked against that object's strings.
                CLDataSysDefEnv tdata = data.ToMakeDBFieldSizeStringTbl();
                // These 13 values must line up one to one with the columns above. An extra value
                // makes Rows.Add throw ArgumentException.
                tbl.Rows.Add(new Object[]
						{
                            tdata.ParamID
                            ,tdata.Seq
                            ,tdata.Can
                            ,tdata.Setting
                            ,tdata.ParamNM
                            ,tdata.Description
                            ,tdata.UpSeq
                            ,tdata.UpDTTM
                            ,tdata.UpPC
                            ,tdata.UpStaff
                            ,tdata.MakeDTTM
                            ,tdata.MakePC
                            ,tdata.MakeStaff

						});
            }
            return tbl;
        }
        /// <summary>
        /// BulkCopyのデータバッファをDataTableに変換
        /// </summary>
        /// <param name="databuff">BulkCopyのデータバッファの配列</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">更新者</param>
        /// <returns>Datatable型</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataSysDefEnv[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            DataTable tbl;

            // This has the same schema as the SysDefEnv builder without audit arguments, and any
            // column change must be made in both.
            tbl = new DataTable("SysDefEnv");
            tbl.Columns.Add(new DataColumn("ParamID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("Seq", typeof(int), "") { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Setting", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("ParamNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int), "") { AllowDBNull = true, AutoIncrement = false });


            foreach (CLDataSysDefEnv data in databuff)
            {
                CLDataSysDefEnv tdata = data.ToMakeDBFieldSizeStringTbl();
                // The six data fields come from the record. The seven audit columns ignore the
                // record: UpSeq is 0, and the Up and Make triples both repeat updttm, uppc and
                // upstaff, so the creation and update stamps of each row are equal.
                tbl.Rows.Add(new Object[]
						{
                            tdata.ParamID
                            ,tdata.Seq
                            ,tdata.Can
                            ,tdata.Setting
                            ,tdata.ParamNM
                            ,tdata.Description
                            ,0
                            ,updttm
                            ,uppc
                            ,upstaff
                            ,updttm 
                            ,uppc
                            ,upstaff
						});
            }
            // Each row added above is returned in the Added state.
            return tbl;
        }
        /// <summary>
        /// データバッファのカラムとDB側のカラムのBULKCOPYの設定をする
        /// </summary>
        /// <param name="databuff">BulkCopyのデータバッファの配列</param>
        /// <param name="bulkcopy">BULKCOPYのインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataSysDefEnv[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array only picks this overload by element type and is not read, so it can be
            // empty or null.
            SetBulkCopyColumnMappingForSysDefEnv(bulkcopy);
        }
        /// <summary>
        ///  テーブル「SysDefEnv」のカラムとDB側のカラムのBULKCOPYの設定をする
        /// </summary>
        /// <param name="bulkcopy">BULKCOPYのインスタンス</param>
        public static void SetBulkCopyColumnMappingForSysDefEnv(CLDbSqlBulkCopy bulkcopy)
        {
            // This gives the same name as the DataTable that both SysDefEnv builders create.
            bulkcopy.DestinationTableName = "SysDefEnv";
            // The 13 pairs cover every SysDefEnv builder column in the same order, and each maps
            // to a destination column of identical name. A column renamed in the builders needs
            // its key changed here too.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
                                   { new KeyValuePair<string, string>("ParamID", "ParamID")
							        ,new KeyValuePair<string, string>("Seq", "Seq")
							        ,new KeyValuePair<string, string>("Can", "Can")
							        ,new KeyValuePair<string, string>("Setting", "Setting")
							        ,new KeyValuePair<string, string>("ParamNM", "ParamNM")
							        ,new KeyValuePair<string, string>("Description", "Description")
							        ,new KeyValuePair<string, string>("UpSeq", "UpSeq")
							        ,new KeyValuePair<string, string>("UpDTTM", "UpDTTM")
							        ,new KeyValuePair<string, string>("UpPC", "UpPC")
							        ,new KeyValuePair<string, string>("UpStaff", "UpStaff")
							        ,new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM")
							        ,new KeyValuePair<string, string>("MakePC", "MakePC")
							        ,new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
						});


        }
    }
}
