/*
 * Builds in-memory DataTables and column mappings that prepare typed record arrays for bulk
 * insertion into the tables PFMstMenu, PFMstMenuBase, PFMstMsg and PFMstNationality, plus a
 * mapping-only helper for PFMstJnlMng. For each table, a ToDataTableForBulkInsert extension
 * declares the typed columns, runs every record through ToMakeDBFieldSizeStringTbl and adds its
 * values as a row in the same positional order. A second overload of that builder replaces the
 * stored audit values with caller-supplied ones. A matching mapping method sets the destination
 * table name on a CLDbSqlBulkCopy and pairs each DataTable column with the database column of the
 * same name. Callers build the table and configure the copier with the same record type so that
 * column names on both sides agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// SQLBulkCopyを使用する際に使う、各データベースタグのデータテーブルやDBテーブル列情報など
    /// を変換するクラスやプロパティなどの情報をもつクラス
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region PFMstJnlMng
        /// <summary>
        /// Configures the copier for PFMstJnlMng only; it builds no DataTable, so the source passed
        /// to the copier must already contain columns named exactly as listed here.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstJnlMng(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name is set before the mappings so that the copier targets this
            // table for the pairs that follow.
            bulkcopy.DestinationTableName = "PFMstJnlMng";
            // Each pair is (source column, destination column) with identical names, so renaming a
            // column in the source data without changing it here breaks the mapping for that
            // column.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("ChID", "ChID"),
                new KeyValuePair<string, string>("Description", "Description"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }
        #endregion

        #region PFMstMenu
        /// <summary>
        /// Converts menu records into a DataTable whose 22 columns follow the PFMstMenu layout,
        /// copying every field of each record, including its stored audit values, unchanged. An
        /// empty array yields a table with all columns and no rows; a null array makes the foreach
        /// throw a NullReferenceException.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstMenu[] databuff)
        {
            // The table name matches the destination table that
            // SetBulkCopyColumnMappingForPFMstMenu sets on the copier.
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstMenu");
            // MenuID and the four MenuPos columns disallow DBNull, so the DataTable will not
            // accept a row that leaves any of these five values null.
            datatable.Columns.Add(new DataColumn("MenuID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos0", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos1", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos2", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos3", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // For string columns, MaxLength makes the DataTable reject a longer value with an
            // ArgumentException. For example, a two-character Can value fails here because the
            // limit is 1.
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("MenuTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // MenuTitle accepts up to 64 characters, AppID up to 18, and BatFile and CmdLine up to
            // 256 each. These limits are enforced by the DataTable when the row is added.
            datatable.Columns.Add(new DataColumn("MenuTitle", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            datatable.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
            datatable.Columns.Add(new DataColumn("BatFile", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("CmdLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("Icon", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // IconIDX is the only nullable int column among the menu fields; the string columns
            // around it carry their own length limits.
            datatable.Columns.Add(new DataColumn("IconIDX", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("HotKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("Lanch", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The six audit columns (UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff)
            // close every table in this class in the same order. Both builders and the mapping
            // depend on that order matching.
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // One row is added per array element in array order; no filtering or de-duplication
            // happens here, so duplicate keys reach the destination as they are.
            foreach (CLDataPFMstMenu databuffrow in databuff)
            {
                // The row values come from the object returned by ToMakeDBFieldSizeStringTbl, not
                // from the original element, so any adjustment that method makes is what gets
                // inserted.
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // Rows.Add assigns values by position, so this argument list must stay in exactly
                // the order the columns were added above. Swapping two entries puts values into
                // the wrong columns, or fails the type conversion.
                datatable.Rows.Add(
                    fieldsizecheckedbuffrow.MenuID,
                    fieldsizecheckedbuffrow.MenuPos0,
                    fieldsizecheckedbuffrow.MenuPos1,
                    fieldsizecheckedbuffrow.MenuPos2,
                    fieldsizecheckedbuffrow.MenuPos3,
                    fieldsizecheckedbuffrow.Can,
                    fieldsizecheckedbuffrow.MenuTyp,
                    fieldsizecheckedbuffrow.MenuTitle,
                    fieldsizecheckedbuffrow.AppID,
                    fieldsizecheckedbuffrow.BatFile,
                    fieldsizecheckedbuffrow.CmdLine,
                    fieldsizecheckedbuffrow.Icon,
                    fieldsizecheckedbuffrow.IconIDX,
                    fieldsizecheckedbuffrow.HotKey,
                    fieldsizecheckedbuffrow.Lanch,
                    fieldsizecheckedbuffrow.UpSeq,
                    fieldsizecheckedbuffrow.UpDTTM,
                    fieldsizecheckedbuffrow.UpPC,
                    fieldsizecheckedbuffrow.UpStaff,
                    fieldsizecheckedbuffrow.MakeDTTM,
                    fieldsizecheckedbuffrow.MakePC,
                    fieldsizecheckedbuffrow.MakeStaff);
            }
            // The returned table is detached from any DataSet, and its rows are in the Added
            // state.
            return datatable;
        }

        /// <summary>
        /// Same as the single-argument builder, except that the stored audit fields of each record
        /// are ignored. UpSeq becomes 0, and both the Up and Make triples are set from the
        /// arguments. For example, updttm T, uppc 3 and upstaff 7 give every row UpSeq 0, UpDTTM T,
        /// UpPC 3, UpStaff 7, MakeDTTM T, MakePC 3 and MakeStaff 7.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstMenu[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The column definitions repeat those of the other overload verbatim; a change to one
            // column list has to be made in both so the two tables stay interchangeable for the
            // same mapping.
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstMenu");
            datatable.Columns.Add(new DataColumn("MenuID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos0", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos1", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos2", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MenuPos3", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("MenuTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("MenuTitle", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            datatable.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
            datatable.Columns.Add(new DataColumn("BatFile", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("CmdLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("Icon", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("IconIDX", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("HotKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("Lanch", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // An empty array still returns a fully defined table with no rows.
            foreach (CLDataPFMstMenu databuffrow in databuff)
            {
                // Only the non-audit properties of the converted row are read in this overload.
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // The fifteen menu fields come first; then a literal 0 fills UpSeq, and the three
                // arguments fill UpDTTM, UpPC and UpStaff, then repeat for MakeDTTM, MakePC and
                // MakeStaff. Because updttm is a non-nullable DateTime, both date columns always
                // receive a value here.
                datatable.Rows.Add(
                                fieldsizecheckedbuffrow.MenuID,
                                fieldsizecheckedbuffrow.MenuPos0,
                                fieldsizecheckedbuffrow.MenuPos1,
                                fieldsizecheckedbuffrow.MenuPos2,
                                fieldsizecheckedbuffrow.MenuPos3,
                                fieldsizecheckedbuffrow.Can,
                                fieldsizecheckedbuffrow.MenuTyp,
                                fieldsizecheckedbuffrow.MenuTitle,
                                fieldsizecheckedbuffrow.AppID,
                                fieldsizecheckedbuffrow.BatFile,
                                fieldsizecheckedbuffrow.CmdLine,
                                fieldsizecheckedbuffrow.Icon,
                                fieldsizecheckedbuffrow.IconIDX,
                                fieldsizecheckedbuffrow.HotKey,
                                fieldsizecheckedbuffrow.Lanch,
                                0,
                                updttm, uppc, upstaff, updttm, uppc, upstaff);
            }
            // Every row in the returned table carries identical audit values, which come from a
            // single call.
            return datatable;
        }

        /// <summary>
        /// Picks the PFMstMenu mapping through the array's element type, so a caller holding a
        /// CLDataPFMstMenu[] gets the matching destination by overload resolution. The array's
        /// contents are not read.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstMenu[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Delegates to the static method so the same mapping is also reachable without a
            // record array.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFMstMenu(bulkcopy);
        }

        /// <summary>
        /// Points the copier at PFMstMenu and maps all 22 columns produced by the PFMstMenu
        /// builders, each to the same name.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstMenu(CLDbSqlBulkCopy bulkcopy)
        {
            // This name must match the real table; the DataTable's own name set in the builders is
            // not what selects the destination here.
            bulkcopy.DestinationTableName = "PFMstMenu";
            // The pair list names the same 22 columns as the builders; a column added to the
            // DataTable but not listed here is not mapped by this call.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("MenuID", "MenuID"),
                new KeyValuePair<string, string>("MenuPos0", "MenuPos0"),
                new KeyValuePair<string, string>("MenuPos1", "MenuPos1"),
                new KeyValuePair<string, string>("MenuPos2", "MenuPos2"),
                new KeyValuePair<string, string>("MenuPos3", "MenuPos3"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("MenuTyp", "MenuTyp"),
                new KeyValuePair<string, string>("MenuTitle", "MenuTitle"),
                new KeyValuePair<string, string>("AppID", "AppID"),
                new KeyValuePair<string, string>("BatFile", "BatFile"),
                new KeyValuePair<string, string>("CmdLine", "CmdLine"),
                new KeyValuePair<string, string>("Icon", "Icon"),
                new KeyValuePair<string, string>("IconIDX", "IconIDX"),
                new KeyValuePair<string, string>("HotKey", "HotKey"),
                new KeyValuePair<string, string>("Lanch", "Lanch"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }
        #endregion

        #region PFMstMenuBase
        /// <summary>
        /// Builds the ten-column PFMstMenuBase table, with MenuID, Can and Description followed by
        /// the audit columns, copying each record's own audit values unchanged.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstMenuBase[] databuff)
        {
            // The table name matches the destination that SetBulkCopyColumnMappingForPFMstMenuBase
            // sets.
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstMenuBase");
            // MenuID is the only column that disallows DBNull; Can is limited to 1 character and
            // Description to 256.
            datatable.Columns.Add(new DataColumn("MenuID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Rows are added in array order; a null array throws on enumeration, while an empty
            // one gives a table with no rows.
            foreach (CLDataPFMstMenuBase databuffrow in databuff)
            {
                // Values are read from the object that ToMakeDBFieldSizeStringTbl returns for each
                // record.
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // The positional order here must match the column order declared above, from
                // MenuID to MakeStaff.
                datatable.Rows.Add(
                                fieldsizecheckedbuffrow.MenuID,
                                fieldsizecheckedbuffrow.Can,
                                fieldsizecheckedbuffrow.Description,
                                fieldsizecheckedbuffrow.UpSeq,
                                fieldsizecheckedbuffrow.UpDTTM,
                                fieldsizecheckedbuffrow.UpPC,
                                fieldsizecheckedbuffrow.UpStaff,
                                fieldsizecheckedbuffrow.MakeDTTM,
                                fieldsizecheckedbuffrow.MakePC,
                                fieldsizecheckedbuffrow.MakeStaff);
            }
            return datatable;
        }

        /// <summary>
        /// Audit-overriding variant for PFMstMenuBase: UpSeq is set to 0 and both the Up and Make
        /// audit triples come from updttm, uppc and upstaff, whatever the records hold.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstMenuBase[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstMenuBase");
            datatable.Columns.Add(new DataColumn("MenuID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Each element yields exactly one row, even when two elements share a MenuID.
            foreach (CLDataPFMstMenuBase databuffrow in databuff)
            {
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // The three data fields are followed by 0 for UpSeq and then the argument triple
                // twice, once for the Up columns and once for the Make columns.
                datatable.Rows.Add(
                                fieldsizecheckedbuffrow.MenuID,
                                fieldsizecheckedbuffrow.Can,
                                fieldsizecheckedbuffrow.Description,
                                0,
                                updttm, uppc, upstaff, updttm, uppc, upstaff);
            }
            // The caller then pairs this table with SetBulkCopyColumnMappingForPFMstMenuBase or
            // the array extension below.
            return datatable;
        }

        /// <summary>
        /// Resolves by element type to the PFMstMenuBase mapping; the array itself is only used to
        /// choose the overload.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstMenuBase[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFMstMenuBase(bulkcopy);
        }

        /// <summary>
        /// Sets PFMstMenuBase as the destination and maps its ten columns by identical name.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstMenuBase(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name is assigned before the mappings are passed.
            bulkcopy.DestinationTableName = "PFMstMenuBase";
            // The list covers exactly the columns that both PFMstMenuBase builders create, in the
            // same order.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("MenuID", "MenuID"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("Description", "Description"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }
        #endregion

        #region PFMstMsg
        /// <summary>
        /// Builds the seventeen-column PFMstMsg table and copies every field of each message
        /// record, including its stored audit values.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstMsg[] databuff)
        {
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstMsg");
            // MsgCD and AppID both disallow DBNull and are limited to 8 and 18 characters, so a
            // message record needs both values within those lengths to be added.
            datatable.Columns.Add(new DataColumn("MsgCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // AppID uses the same 18-character limit as the AppID column of PFMstMenu.
            datatable.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("MsgCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("SubCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("ShowTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("ErrLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("IconTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("DefSelect", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // SoundCD is the only nullable int among the message fields; the single-character
            // columns before it (Can, ShowTyp, ErrLv, IconTyp, DefSelect) reject anything longer
            // than one character.
            datatable.Columns.Add(new DataColumn("SoundCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Enumerates the array once, producing one row per element in order.
            foreach (CLDataPFMstMsg databuffrow in databuff)
            {
                // The converted object, not the raw record, supplies every value in the row.
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // The seventeen values follow the declared column order exactly; SoundCD sits
                // between the message fields and UpSeq.
                datatable.Rows.Add(
                                fieldsizecheckedbuffrow.MsgCD,
                                fieldsizecheckedbuffrow.AppID,
                                fieldsizecheckedbuffrow.Can,
                                fieldsizecheckedbuffrow.MsgCom,
                                fieldsizecheckedbuffrow.SubCom,
                                fieldsizecheckedbuffrow.ShowTyp,
                                fieldsizecheckedbuffrow.ErrLv,
                                fieldsizecheckedbuffrow.IconTyp,
                                fieldsizecheckedbuffrow.DefSelect,
                                fieldsizecheckedbuffrow.SoundCD,
                                fieldsizecheckedbuffrow.UpSeq,
                                fieldsizecheckedbuffrow.UpDTTM,
                                fieldsizecheckedbuffrow.UpPC,
                                fieldsizecheckedbuffrow.UpStaff,
                                fieldsizecheckedbuffrow.MakeDTTM,
                                fieldsizecheckedbuffrow.MakePC,
                                fieldsizecheckedbuffrow.MakeStaff);
            }
            return datatable;
        }

        /// <summary>
        /// PFMstMsg variant that discards the records' audit values: UpSeq becomes 0, and the
        /// argument triple fills both the Up and Make columns.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstMsg[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstMsg");
            datatable.Columns.Add(new DataColumn("MsgCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            datatable.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("MsgCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("SubCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            datatable.Columns.Add(new DataColumn("ShowTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("ErrLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("IconTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("DefSelect", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("SoundCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // An empty array produces an empty, fully defined table.
            foreach (CLDataPFMstMsg databuffrow in databuff)
            {
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // The ten message fields are followed by 0 for UpSeq and then the updttm, uppc,
                // upstaff triple twice, matching the column order UpDTTM through MakeStaff.
                datatable.Rows.Add(
                                fieldsizecheckedbuffrow.MsgCD,
                                fieldsizecheckedbuffrow.AppID,
                                fieldsizecheckedbuffrow.Can,
                                fieldsizecheckedbuffrow.MsgCom,
                                fieldsizecheckedbuffrow.SubCom,
                                fieldsizecheckedbuffrow.ShowTyp,
                                fieldsizecheckedbuffrow.ErrLv,
                                fieldsizecheckedbuffrow.IconTyp,
                                fieldsizecheckedbuffrow.DefSelect,
                                fieldsizecheckedbuffrow.SoundCD,
                                0,
                                updttm, uppc, upstaff, updttm, uppc, upstaff);
            }
            return datatable;
        }

        /// <summary>
        /// Selects the PFMstMsg mapping by element type without reading the array's elements.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstMsg[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFMstMsg(bulkcopy);
        }

        /// <summary>
        /// Points the copier at PFMstMsg and maps its seventeen columns by identical name.
        /// </summary>
        public static void SetBulkCopyColumnMappingForPFMstMsg(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "PFMstMsg";
            // Adding or removing a message column means changing this list together with both
            // PFMstMsg builders, or the copier and the DataTable will disagree.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("MsgCD", "MsgCD"),
                new KeyValuePair<string, string>("AppID", "AppID"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("MsgCom", "MsgCom"),
                new KeyValuePair<string, string>("SubCom", "SubCom"),
                new KeyValuePair<string, string>("ShowTyp", "ShowTyp"),
                new KeyValuePair<string, string>("ErrLv", "ErrLv"),
                new KeyValuePair<string, string>("IconTyp", "IconTyp"),
                new KeyValuePair<string, string>("DefSelect", "DefSelect"),
                new KeyValuePair<string, string>("SoundCD", "SoundCD"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }
        #endregion

        #region PFMstNationality
        /// <summary>
        /// Builds the ten-column PFMstNationality table, with NationalityCD, Can and NationalityNM
        /// followed by the audit columns, keeping each record's own audit values.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstNationality[] databuff)
        {
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstNationality");
            // NationalityCD disallows DBNull and is limited to 4 characters; a longer code is
            // rejected when the row is added.
            datatable.Columns.Add(new DataColumn("NationalityCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // NationalityNM accepts up to 64 characters and may be null.
            datatable.Columns.Add(new DataColumn("NationalityNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // One row per element in array order; a null array throws before any row is added.
            foreach (CLDataPFMstNationality databuffrow in databuff)
            {
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // Values are taken from the ToMakeDBFieldSizeStringTbl result, in the declared
                // column order.
                datatable.Rows.Add(
                                    fieldsizecheckedbuffrow.NationalityCD,
                                    fieldsizecheckedbuffrow.Can,
                                    fieldsizecheckedbuffrow.NationalityNM,
                                    fieldsizecheckedbuffrow.UpSeq,
                                    fieldsizecheckedbuffrow.UpDTTM,
                                    fieldsizecheckedbuffrow.UpPC,
                                    fieldsizecheckedbuffrow.UpStaff,
                                    fieldsizecheckedbuffrow.MakeDTTM,
                                    fieldsizecheckedbuffrow.MakePC,
                                    fieldsizecheckedbuffrow.MakeStaff);
            }
            // The returned table is meant to be paired with the PFMstNationality mapping on the
            // copier.
            return datatable;
        }

        /// <summary>
        /// PFMstNationality variant that fills the audit columns from the arguments: UpSeq is 0,
        /// and the updttm, uppc and upstaff triple is written to both the Up and Make columns of
        /// every row.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataPFMstNationality[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            System.Data.DataTable datatable = new System.Data.DataTable("PFMstNationality");
            datatable.Columns.Add(new DataColumn("NationalityCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            datatable.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            datatable.Columns.Add(new DataColumn("NationalityNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            datatable.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            datatable.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Each element becomes one row; the stored audit fields of the elements are not read.
            foreach (CLDataPFMstNationality databuffrow in databuff)
            {
                var fieldsizecheckedbuffrow = databuffrow.ToMakeDBFieldSizeStringTbl();
                // The three nationality fields are followed by 0 for UpSeq, then the argument
                // triple twice, keeping the ten-value order that the columns declare.
                datatable.Rows.Add(
                                    fieldsizecheckedbuffrow.NationalityCD,
                                    fieldsizecheckedbuffrow.Can,
                                    fieldsizecheckedbuffrow.NationalityNM,
                                    0,
                                    updttm, uppc, upstaff, updttm, uppc, upstaff);
            }
            // Every row in this table shares the same UpDTTM and MakeDTTM value.
            return datatable;
        }

        /// <summary>
        /// Resolves by element type to the PFMstNationality mapping; only the copier argument is
        /// used.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataPFMstNationality[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Delegates to SetBulkCopyColumnMappingForPFMstNationality, which is expected to set
            // the destination table and name pairs for the columns built above.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForPFMstNationality(bulkcopy);
        }
        #endregion
    }
}
