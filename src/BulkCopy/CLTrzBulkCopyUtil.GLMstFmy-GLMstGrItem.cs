/*
 * Turns arrays of three record types into DataTables laid out for bulk insert, and configures a
 * CLDbSqlBulkCopy with the matching destination table and column name pairs. For each table there
 * are two ToDataTableForBulkInsert overloads: one copies every field of each record, including the
 * stored update and creation audit columns, and the other takes only the business fields and
 * stamps the audit columns from caller arguments. A caller builds the table, sets up the bulk copy
 * through either the extension or the static mapping method, and then writes. The table's column
 * names, the order of values in each row and the mapping pairs must all agree. Each record passes
 * through ToMakeDBFieldSizeStringTbl before its values are read.
 */
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// SqlBulkCopy for Trz データ抽出ツール用
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLMstFmy

        /// <summary>
        /// Builds the family table with thirteen columns and copies each record's values as they
        /// stand, audit columns included, so it fits rows whose UpSeq and update and creation
        /// stamps already exist. An empty array yields a table with columns and no rows. A null
        /// array makes the foreach throw.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstFmy[] databuff)
        {
            // The table name mirrors the DestinationTableName set by the two GLMstFmy mapping
            // methods below.
            DataTable dtbl = new DataTable("GLMstFmy");
            //項目定義
            dtbl.Columns.Add(new DataColumn(@"FmyCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // FmyCD, ItemCD and StartDT are the only columns here with AllowDBNull false, so a
            // record that lacks any of them makes Rows.Add throw. Every other column accepts
            // DBNull.
            dtbl.Columns.Add(new DataColumn(@"ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // StartDT and EndDT are held as strings of at most eight characters rather than as
            // DateTime, so the record's text goes through unparsed.
            dtbl.Columns.Add(new DataColumn(@"StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dtbl.Columns.Add(new DataColumn(@"EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            // The DataTable enforces MaxLength when a value is stored, so a Can or ChildKindTyp
            // value longer than one character makes Rows.Add throw instead of being cut.
            dtbl.Columns.Add(new DataColumn(@"Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dtbl.Columns.Add(new DataColumn(@"ChildKindTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq and the PC and staff columns are int, and the two timestamps are DateTime.
            // Rows.Add converts each supplied value to the column type and throws if it cannot.
            dtbl.Columns.Add(new DataColumn(@"UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値取込
            foreach (var data in databuff)
            {
                // The row is filled from the copy returned by ToMakeDBFieldSizeStringTbl, not from
                // the original record, so whatever shaping that call does is what reaches the
                // table.
                var work = data.ToMakeDBFieldSizeStringTbl();
                // Rows.Add fills columns by position, so this array must list values in exactly
                // the order the columns were added above. Adding a column in one place but not the
                // other shifts every later value into the wrong column or type.
                dtbl.Rows.Add(new object[] {
                work.FmyCD,
                work.ItemCD,
                work.StartDT,
                work.EndDT,
                work.Can,
                work.ChildKindTyp,
                work.UpSeq,
                work.UpDTTM,
                work.UpPC,
                work.UpStaff,
                work.MakeDTTM,
                work.MakePC,
                work.MakeStaff,
            });
            }

            // The returned table is handed to the caller as is; nothing here writes it to the
            // database.
            return dtbl;
        }

        /// <summary>
        /// Variant for inserting new rows. The business fields come from each record, while the
        /// seven audit columns come from the arguments, whatever audit values the records hold.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstFmy[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The column definitions repeat the first overload exactly, so tables from either
            // overload fit the same mapping pairs.
            DataTable dtbl = new DataTable("GLMstFmy");
            //項目定義
            dtbl.Columns.Add(new DataColumn(@"FmyCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dtbl.Columns.Add(new DataColumn(@"ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dtbl.Columns.Add(new DataColumn(@"StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dtbl.Columns.Add(new DataColumn(@"EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dtbl.Columns.Add(new DataColumn(@"Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dtbl.Columns.Add(new DataColumn(@"ChildKindTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dtbl.Columns.Add(new DataColumn(@"UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値取込
            foreach (var data in databuff)
            {
                // Only the six business properties of this copy are read; its audit properties are
                // not used by this overload.
                var work = data.ToMakeDBFieldSizeStringTbl();
                // Example: with uppc 3 and upstaff 105, every row gets UpSeq 0, UpDTTM and
                // MakeDTTM both equal to updttm, UpPC and MakePC both 3, and UpStaff and MakeStaff
                // both 105. The row is recorded as created and last changed in the same act.
                dtbl.Rows.Add(new object[] {
                work.FmyCD,
                work.ItemCD,
                work.StartDT,
                work.EndDT,
                work.Can,
                work.ChildKindTyp,

                //新規作成
                0, //変更通番
                updttm, //変更日時
                uppc, //変更端末
                upstaff, //変更担当者
                updttm, //作成日時
                uppc, //作成端末
                upstaff, //作成担当者
            });
            }

            // Every row in this table carries the same audit stamp, so rows from one call cannot
            // be told apart by those columns.
            return dtbl;
        }

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="databuff">対象データ群</param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstFmy[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set before the column pairs. Because this is an extension method,
            // the array's element type picks which table's mapping is applied.
            bulkcopy.DestinationTableName = "GLMstFmy";
            // Each pair is a source column name followed by a destination column name. The source
            // names must match the DataColumn names built by ToDataTableForBulkInsert, and since
            // both sides are the same here, the destination table must use those names too.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
            new KeyValuePair<string, string>("FmyCD", "FmyCD"),
            new KeyValuePair<string, string>("ItemCD", "ItemCD"),
            new KeyValuePair<string, string>("StartDT", "StartDT"),
            new KeyValuePair<string, string>("EndDT", "EndDT"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("ChildKindTyp", "ChildKindTyp"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstFmy(CLDbSqlBulkCopy bulkcopy)
        {
            // Sets the same destination and pairs as the extension method above, for callers that
            // have a bulk copy object but no GLMstFmy array to call it on.
            bulkcopy.DestinationTableName = "GLMstFmy";
            // This pair list duplicates the one in the extension form, so a column change has to
            // be made in both lists and in both table builders.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
            new KeyValuePair<string, string>("FmyCD", "FmyCD"),
            new KeyValuePair<string, string>("ItemCD", "ItemCD"),
            new KeyValuePair<string, string>("StartDT", "StartDT"),
            new KeyValuePair<string, string>("EndDT", "EndDT"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("ChildKindTyp", "ChildKindTyp"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }
        #endregion

        #region GLMstGr

        /// <summary>
        /// Builds the group table. Unlike GLMstFmy, it starts with two int columns, MstCD and
        /// Category, followed by the four-character GrCD.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstGr[] databuff)
        {
            // The table name mirrors the DestinationTableName used by the GLMstGr mapping methods.
            DataTable dtbl = new DataTable("GLMstGr");
            //項目定義
            dtbl.Columns.Add(new DataColumn(@"MstCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // MstCD, Category and GrCD reject DBNull. A missing value in any of them makes
            // Rows.Add throw.
            dtbl.Columns.Add(new DataColumn(@"Category", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"GrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dtbl.Columns.Add(new DataColumn(@"Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // GrNM and CDExNM accept DBNull but hold at most 32 characters each, and a longer
            // value throws when the row is added.
            dtbl.Columns.Add(new DataColumn(@"GrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dtbl.Columns.Add(new DataColumn(@"CDExNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // The seven audit columns have the same names, types and nullability as in the family
            // table.
            dtbl.Columns.Add(new DataColumn(@"UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値取込
            foreach (var data in databuff)
            {
                // Values are read from the ToMakeDBFieldSizeStringTbl copy, as in the family
                // builder.
                var work = data.ToMakeDBFieldSizeStringTbl();
                // The positional order is MstCD, Category, GrCD, Can, GrNM and CDExNM, then the
                // seven audit values. It must match the column order above.
                dtbl.Rows.Add(new object[] {
                work.MstCD,
                work.Category,
                work.GrCD,
                work.Can,
                work.GrNM,
                work.CDExNM,
                work.UpSeq,
                work.UpDTTM,
                work.UpPC,
                work.UpStaff,
                work.MakeDTTM,
                work.MakePC,
                work.MakeStaff,
            });
            }

            // An empty array gives a table with the columns defined and no rows.
            return dtbl;
        }

        /// <summary>
        /// Stamped variant for new group rows. The audit values supplied here replace any that the
        /// records carry.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstGr[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The columns are identical to the first GLMstGr overload, so the same mapping applies
            // to either result.
            DataTable dtbl = new DataTable("GLMstGr");
            //項目定義
            dtbl.Columns.Add(new DataColumn(@"MstCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"Category", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"GrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dtbl.Columns.Add(new DataColumn(@"Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dtbl.Columns.Add(new DataColumn(@"GrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dtbl.Columns.Add(new DataColumn(@"CDExNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dtbl.Columns.Add(new DataColumn(@"UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値取込
            foreach (var data in databuff)
            {
                // Only MstCD through CDExNM are read from this copy.
                var work = data.ToMakeDBFieldSizeStringTbl();
                // UpSeq starts at 0 on every row, and the update and creation columns receive the
                // same time, PC and staff values.
                dtbl.Rows.Add(new object[] {
                work.MstCD,
                work.Category,
                work.GrCD,
                work.Can,
                work.GrNM,
                work.CDExNM,

                //新規作成
                0, //変更通番
                updttm, //変更日時
                uppc, //変更端末
                upstaff, //変更担当者
                updttm, //作成日時
                uppc, //作成端末
                upstaff, //作成担当者
            });
            }

            // All rows share one audit stamp taken from the arguments.
            return dtbl;
        }

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="databuff">対象データ群</param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstGr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set before the pairs, as in the family mapping.
            bulkcopy.DestinationTableName = "GLMstGr";
            // The source names must equal the DataColumn names of the GLMstGr tables built above,
            // and the destination table needs columns of the same names.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
            new KeyValuePair<string, string>("MstCD", "MstCD"),
            new KeyValuePair<string, string>("Category", "Category"),
            new KeyValuePair<string, string>("GrCD", "GrCD"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("GrNM", "GrNM"),
            new KeyValuePair<string, string>("CDExNM", "CDExNM"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstGr(CLDbSqlBulkCopy bulkcopy)
        {
            // Non-extension form of the GLMstGr mapping, usable without an array of records.
            bulkcopy.DestinationTableName = "GLMstGr";
            // This list duplicates the extension form's pairs and must be kept in step with it and
            // with both table builders.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
            new KeyValuePair<string, string>("MstCD", "MstCD"),
            new KeyValuePair<string, string>("Category", "Category"),
            new KeyValuePair<string, string>("GrCD", "GrCD"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("GrNM", "GrNM"),
            new KeyValuePair<string, string>("CDExNM", "CDExNM"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }
        #endregion

        #region GLMstGrItem

        /// <summary>
        /// Builds the item table. It adds CD, a string of up to 64 characters that rejects DBNull,
        /// after the three group columns, and replaces the two name columns with CDEx.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstGrItem[] databuff)
        {
            // The table name mirrors the DestinationTableName used by the GLMstGrItem mapping
            // methods.
            DataTable dtbl = new DataTable("GLMstGrItem");
            //項目定義
            dtbl.Columns.Add(new DataColumn(@"MstCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // MstCD, Category, GrCD and CD must all have values, or Rows.Add throws.
            dtbl.Columns.Add(new DataColumn(@"Category", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"GrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dtbl.Columns.Add(new DataColumn(@"CD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 });
            dtbl.Columns.Add(new DataColumn(@"Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // CDEx accepts DBNull but holds at most ten characters. A longer value throws rather
            // than being cut.
            dtbl.Columns.Add(new DataColumn(@"CDEx", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            // The audit columns follow the same pattern as in the other two tables.
            dtbl.Columns.Add(new DataColumn(@"UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値取込
            foreach (var data in databuff)
            {
                // Row values come from the ToMakeDBFieldSizeStringTbl copy of each item record.
                var work = data.ToMakeDBFieldSizeStringTbl();
                // The order is MstCD, Category, GrCD, CD, Can and CDEx, then the seven audit
                // values, matching the column definitions position by position.
                dtbl.Rows.Add(new object[] {
                work.MstCD,
                work.Category,
                work.GrCD,
                work.CD,
                work.Can,
                work.CDEx,
                work.UpSeq,
                work.UpDTTM,
                work.UpPC,
                work.UpStaff,
                work.MakeDTTM,
                work.MakePC,
                work.MakeStaff,
            });
            }

            // The caller receives the table with one row per input record, in array order.
            return dtbl;
        }

        /// <summary>
        /// Stamped variant for new item rows. The record supplies the six business fields, and the
        /// arguments supply every audit column.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstGrItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The column layout is the same as the first GLMstGrItem overload, so both results
            // share one mapping.
            DataTable dtbl = new DataTable("GLMstGrItem");
            //項目定義
            dtbl.Columns.Add(new DataColumn(@"MstCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"Category", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"GrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dtbl.Columns.Add(new DataColumn(@"CD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 });
            dtbl.Columns.Add(new DataColumn(@"Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dtbl.Columns.Add(new DataColumn(@"CDEx", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dtbl.Columns.Add(new DataColumn(@"UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dtbl.Columns.Add(new DataColumn(@"MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            //値取込
            foreach (var data in databuff)
            {
                // Only MstCD through CDEx are read from this copy.
                var work = data.ToMakeDBFieldSizeStringTbl();
                // Example: with uppc 7, every row gets UpPC 7 and MakePC 7, UpSeq 0, and updttm in
                // both timestamp columns.
                dtbl.Rows.Add(new object[] {
                work.MstCD,
                work.Category,
                work.GrCD,
                work.CD,
                work.Can,
                work.CDEx,

                //新規作成
                0, //変更通番
                updttm, //変更日時
                uppc, //変更端末
                upstaff, //変更担当者
                updttm, //作成日時
                uppc, //作成端末
                upstaff, //作成担当者
            });
            }

            // The rows differ only in their business fields; the audit columns are uniform across
            // the table.
            return dtbl;
        }

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="databuff">対象データ群</param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstGrItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set before the pairs. The item array's type picks this overload
            // over the family and group forms.
            bulkcopy.DestinationTableName = "GLMstGrItem";
            // There are thirteen pairs, one per DataColumn of the item table, and each source name
            // must match a column built above.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
            new KeyValuePair<string, string>("MstCD", "MstCD"),
            new KeyValuePair<string, string>("Category", "Category"),
            new KeyValuePair<string, string>("GrCD", "GrCD"),
            new KeyValuePair<string, string>("CD", "CD"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("CDEx", "CDEx"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstGrItem(CLDbSqlBulkCopy bulkcopy)
        {
            // Non-extension form of the GLMstGrItem mapping, for callers that hold only the bulk
            // copy object.
            bulkcopy.DestinationTableName = "GLMstGrItem";
            // This list duplicates the extension form's pairs, so any column change must be
            // repeated here, there, and in both item table builders.
            bulkcopy.SetBulkCopyColumnMapping(new[] {
            new KeyValuePair<string, string>("MstCD", "MstCD"),
            new KeyValuePair<string, string>("Category", "Category"),
            new KeyValuePair<string, string>("GrCD", "GrCD"),
            new KeyValuePair<string, string>("CD", "CD"),
            new KeyValuePair<string, string>("Can", "Can"),
            new KeyValuePair<string, string>("CDEx", "CDEx"),
            new KeyValuePair<string, string>("UpSeq", "UpSeq"),
            new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
            new KeyValuePair<string, string>("UpPC", "UpPC"),
            new KeyValuePair<string, string>("UpStaff", "UpStaff"),
            new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
            new KeyValuePair<string, string>("MakePC", "MakePC"),
            new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }
        #endregion

    }
}
