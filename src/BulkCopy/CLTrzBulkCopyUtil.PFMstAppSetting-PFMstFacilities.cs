/*
 * Turns arrays of record objects for four master tables into DataTables shaped for bulk insertion,
 * and registers the matching column mappings on a CLDbSqlBulkCopy. Each ToDataTableForBulkInsert
 * builds a fresh table whose name, column names, types, nullability and string lengths are
 * declared in a fixed order. It then passes every record through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds the returned object as one
 * row. The overloads taking updttm, uppc and upstaff fill the seven trailing columns from those
 * arguments instead of from the records. The mapping methods set the destination table name and
 * pair each DataTable column with a same-named column, so the names built here and the names
 * mapped must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// Builds a PFMstAppSetting table from the records as they are, taking every field, the
        /// trailing UpSeq to MakeStaff columns included, into one row per record. An empty array
        /// yields a table with all fourteen columns and no rows, and a null array throws at the
        /// foreach.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstAppSetting[] databuff)
        {
            // The table name matches the DestinationTableName set in
            // SetBulkCopyColumnMappingForPFMstAppSetting, so a rename has to be made in both
            // places.
            DataTable table = new DataTable("PFMstAppSetting");
            #region columns
            // The first three columns refuse DBNull and the string columns carry a MaxLength, so
            // DataTable checks each row as it is added. A null in AppID, ParamID1 or ParamID2
            // raises NoNullAllowedException, and a string over its limit, for example a
            // 19-character AppID against the limit of 18, raises ArgumentException before any
            // database call.
            table.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            table.Columns.Add(new DataColumn("ParamID1", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("ParamID2", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Setting is given no MaxLength, which leaves it at the DataColumn default of -1, so
            // DataTable applies no length check to this column.
            table.Columns.Add(new DataColumn("Setting", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("ParamNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // UpSeq through MakeStaff appear with the same names, types and order at the end of
            // every table in this file. They are also the columns that the overloads taking
            // updttm, uppc and upstaff overwrite.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            // Rows are added in array order. The table has no primary key or unique constraint, so
            // DataTable accepts two records with the same AppID, ParamID1 and ParamID2.
            foreach (CLDataPFMstAppSetting item in databuff)
            {
                // Only the object returned by ToMakeDBFieldSizeStringTbl is read for the row, not
                // the item itself, so any adjustment of string fields to the column sizes has to
                // happen in that call.
                CLDataPFMstAppSetting data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // Values are matched to columns by position, not by name, so this order must
                // follow the Columns.Add order above. Swapping two entries puts values under the
                // wrong column or fails type conversion, and an array longer than the column count
                // makes Rows.Add throw ArgumentException.
                table.Rows.Add(new object[] { data.AppID, data.ParamID1, data.ParamID2, data.Can, data.Setting, data.ParamNM, data.Description,
                    data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
            }
            // Every row added here is in the Added state, and nothing sets a primary key or calls
            // AcceptChanges before the table is returned.
            return table;
        }

        /// <summary>
        /// Builds the same PFMstAppSetting table, but takes the trailing columns from the arguments
        /// rather than from the records, so one call marks every row with the same updttm, uppc and
        /// upstaff.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstAppSetting[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This schema repeats the first overload column for column. A change to one schema
            // must be made to the other and to the mapping too, or the two overloads stop lining
            // up with the same mapping.
            DataTable table = new DataTable("PFMstAppSetting");
            #region columns
            table.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            table.Columns.Add(new DataColumn("ParamID1", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("ParamID2", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Setting", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("ParamNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            foreach (CLDataPFMstAppSetting item in databuff)
            {
                CLDataPFMstAppSetting data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // Only the first seven values come from the record. UpSeq is fixed at 0, and both
                // the Up and Make triples take the arguments. With updttm T, uppc 5 and upstaff 7,
                // every row ends 0, T, 5, 7, T, 5, 7, whatever the record held in those fields.
                table.Rows.Add(new object[] { data.AppID, data.ParamID1, data.ParamID2, data.Can, data.Setting, data.ParamNM, data.Description,
                    0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }
            return table;
        }

        /// <summary>
        /// This extension form lets code holding a typed array set up the bulk copy. The array's
        /// element type picks which mapping method runs, but its contents are never read, so an
        /// empty or null array gives the same result.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstAppSetting[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForPFMstAppSetting(bulkcopy);
        }

        /// <summary>
        /// Sets the destination table and the same-name column pairs for PFMstAppSetting. It needs
        /// only the bulk copy object, so it can be called without any record array.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstAppSetting(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "PFMstAppSetting";
            #region map
            // Both names in each pair are identical and equal the DataTable column names built
            // above. Renaming a column in the table builder without changing it here leaves the
            // two out of step; all fourteen columns are listed.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
            new KeyValuePair<string, string>("AppID", "AppID"),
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
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
            #endregion
        }

        /// <summary>
        /// Builds a PFMstAuthUser table from the records as they are. Besides the shared trailing
        /// columns, it carries a byte[] PWD column and the int columns StaffID, HashTyp, MenuIDRtn
        /// and MenuIDOvt.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstAuthUser[] databuff)
        {
            DataTable table = new DataTable("PFMstAuthUser");
            #region columns
            // UID is the only column in this table that refuses DBNull, so it is the one value
            // every record must supply. Its MaxLength of 32 is checked on Rows.Add.
            table.Columns.Add(new DataColumn("UID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("StaffID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // PWD is typed byte[] with no MaxLength, so DataTable applies no length check to it.
            table.Columns.Add(new DataColumn("PWD", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("HashTyp", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // EndDT is a string column limited to 8 characters rather than a DateTime, so its
            // value goes in as text and a longer string is rejected on Rows.Add.
            table.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("LockFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ACID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("MenuIDRtn", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MenuIDOvt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            foreach (CLDataPFMstAuthUser item in databuff)
            {
                // As with the other tables, only the object returned by the size-check call is
                // read for the row.
                CLDataPFMstAuthUser data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // The seventeen values follow the column order, with PWD and HashTyp next to each
                // other as in the schema. Moving either one also means moving its column.
                table.Rows.Add(new object[] { data.UID, data.Can, data.StaffID, data.PWD, data.HashTyp, data.EndDT, data.LockFlg, data.ACID, data.MenuIDRtn, data.MenuIDOvt,
                    data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
            }
            return table;
        }

        /// <summary>
        /// Builds the PFMstAuthUser table with the trailing seven columns stamped from updttm, uppc
        /// and upstaff for every row, ignoring those fields on the records.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstAuthUser[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This schema must stay identical to the first PFMstAuthUser overload, because both
            // feed the same mapping.
            DataTable table = new DataTable("PFMstAuthUser");
            #region columns
            table.Columns.Add(new DataColumn("UID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("StaffID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PWD", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("HashTyp", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("LockFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ACID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("MenuIDRtn", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MenuIDOvt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            foreach (CLDataPFMstAuthUser item in databuff)
            {
                CLDataPFMstAuthUser data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // The first ten values come from the record, and the last seven are the stamp: 0
                // for UpSeq, then the updttm, uppc and upstaff triple written twice.
                table.Rows.Add(new object[] { data.UID, data.Can, data.StaffID, data.PWD, data.HashTyp, data.EndDT, data.LockFlg, data.ACID, data.MenuIDRtn, data.MenuIDOvt,
                    0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }
            return table;
        }

        /// <summary>
        /// The array only selects this PFMstAuthUser mapping; its contents are not read.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstAuthUser[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForPFMstAuthUser(bulkcopy);
        }

        /// <summary>
        /// Sets the destination to PFMstAuthUser and pairs its seventeen columns by identical
        /// names.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstAuthUser(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "PFMstAuthUser";
            #region map
            // Each pair uses the exact DataTable column name on both sides, PWD and HashTyp
            // included, so the schema above and this list must change together.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
            new KeyValuePair<string, string>("UID", "UID"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("StaffID", "StaffID"),
            new KeyValuePair<string, string>("PWD", "PWD"),
            new KeyValuePair<string, string>("HashTyp", "HashTyp"),
            new KeyValuePair<string, string>("EndDT", "EndDT"),
            new KeyValuePair<string, string>("LockFlg", "LockFlg"),
            new KeyValuePair<string, string>("ACID", "ACID"),
            new KeyValuePair<string, string>("MenuIDRtn", "MenuIDRtn"),
            new KeyValuePair<string, string>("MenuIDOvt", "MenuIDOvt"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
            #endregion
        }
        /// <summary>
        /// Builds a PFMstDep table from the records as they are. FacilitiesCD, DepTyp and DepCD all
        /// refuse DBNull, so each record must supply all three or Rows.Add throws
        /// NoNullAllowedException.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstDep[] databuff)
        {
            DataTable table = new DataTable("PFMstDep");
            #region columns
            // FacilitiesCD has the same type and the same MaxLength of 10 here as in the
            // PFMstFacilities table below.
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("DepANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DepPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("DepFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("DepKNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("TelNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            table.Columns.Add(new DataColumn("Fax", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            table.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // PrnDeviceID and LblDeviceID are the only int columns before the trailing seven. The
            // other columns before them are strings with limits from 1 to 64 characters.
            table.Columns.Add(new DataColumn("PrnDeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("LblDeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            // Records become rows in array order, with no check for repeated FacilitiesCD, DepTyp
            // and DepCD combinations.
            foreach (CLDataPFMstDep item in databuff)
            {
                CLDataPFMstDep data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // There are twenty-one values in column order: fourteen table-specific fields,
                // then the seven trailing ones taken from the record.
                table.Rows.Add(new object[] { data.FacilitiesCD, data.DepTyp, data.DepCD, data.Can, data.DepANM, data.DepPNM, data.DepFNM, data.DepKNM,
                    data.InOut, data.TelNO, data.Fax, data.Stats, data.PrnDeviceID, data.LblDeviceID,
                    data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
            }
            return table;
        }

        /// <summary>
        /// Builds the PFMstDep table with the trailing seven columns stamped from the arguments, so
        /// every row gets UpSeq 0 and the same updttm, uppc and upstaff in both triples.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstDep[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This schema must match the first PFMstDep overload exactly, because both are mapped
            // by SetBulkCopyColumnMappingForPFMstDep.
            DataTable table = new DataTable("PFMstDep");
            #region columns
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("DepANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("DepPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("DepFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("DepKNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("TelNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            table.Columns.Add(new DataColumn("Fax", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            table.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PrnDeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("LblDeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            foreach (CLDataPFMstDep item in databuff)
            {
                CLDataPFMstDep data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // The fourteen record values come first, then the stamp. For example, updttm T,
                // uppc 2 and upstaff 9 give 0, T, 2, 9, T, 2, 9 at the end of each row.
                table.Rows.Add(new object[] { data.FacilitiesCD, data.DepTyp, data.DepCD, data.Can, data.DepANM, data.DepPNM, data.DepFNM, data.DepKNM,
                    data.InOut, data.TelNO, data.Fax, data.Stats, data.PrnDeviceID, data.LblDeviceID,
                    0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }
            return table;
        }

        /// <summary>
        /// Only the array's element type matters here; it routes to the PFMstDep mapping and the
        /// array is not read.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstDep[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForPFMstDep(bulkcopy);
        }

        /// <summary>
        /// Sets the destination to PFMstDep and pairs all twenty-one columns by identical names.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstDep(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "PFMstDep";
            #region map
            // The names must stay exactly equal to the column names built in both PFMstDep
            // overloads, device ID columns included.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
            new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
            new KeyValuePair<string, string>("DepTyp", "DepTyp"),
            new KeyValuePair<string, string>("DepCD", "DepCD"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("DepANM", "DepANM"),
            new KeyValuePair<string, string>("DepPNM", "DepPNM"),
            new KeyValuePair<string, string>("DepFNM", "DepFNM"),
            new KeyValuePair<string, string>("DepKNM", "DepKNM"),
            new KeyValuePair<string, string>("InOut", "InOut"),
            new KeyValuePair<string, string>("TelNO", "TelNO"),
            new KeyValuePair<string, string>("Fax", "Fax"),
            new KeyValuePair<string, string>("Stats", "Stats"),
            new KeyValuePair<string, string>("PrnDeviceID", "PrnDeviceID"),
            new KeyValuePair<string, string>("LblDeviceID", "LblDeviceID"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
            #endregion
        }
        /// <summary>
        /// Builds a PFMstFacilities table from the records as they are. Only FacilitiesCD refuses
        /// DBNull, and the seven trailing columns come straight from each record.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstFacilities[] databuff)
        {
            // The table name is also the table's identity for the caller, so it must equal the
            // destination table the rows are meant for.
            DataTable table = new DataTable("PFMstFacilities");
            #region columns
            table.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("FacilitiesANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("FacilitiesPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("FacilitiesFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // Description has the same MaxLength of 256 as the Description column of
            // PFMstAppSetting.
            table.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // FacilitiesTyp holds at most one character, so any longer string makes Rows.Add throw
            // ArgumentException.
            table.Columns.Add(new DataColumn("FacilitiesTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            #endregion
            foreach (CLDataPFMstFacilities item in databuff)
            {
                // Only the object returned by the size-check call is read for the row, as in the
                // other tables.
                CLDataPFMstFacilities data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                // The fourteen values must follow the Columns.Add order, with the seven
                // table-specific fields first and UpSeq through MakeStaff last.
                table.Rows.Add(new object[] { data.FacilitiesCD, data.Can, data.FacilitiesANM, data.FacilitiesPNM, data.FacilitiesFNM, data.Description, data.FacilitiesTyp,
                    data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
            }
            // Returns the filled table with every row in the Added state. An empty input array
            // still returns all fourteen columns and no rows.
            return table;
        }
    }
}
