/*
 * Converts arrays of three kinds of master records into DataTables laid out for bulk insertion,
 * and sets the matching destination table and column mappings on a DB.CLDbSqlBulkCopy object. For
 * each table, ToDataTableForBulkInsert defines the columns in a fixed order, passes every record
 * through ToMakeDBFieldSizeStringTbl, and adds one row per record by position. The overloads that
 * take updttm, uppc and upstaff ignore the record's own audit fields: they write the given values
 * into both the Up* and Make* columns and set UpSeq to 0. The overloads without them copy each
 * record's audit fields unchanged. The mapping methods pair each column with the same name, so
 * column names here must stay identical to the destination table's columns.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// 一括転送ユーティリティです。
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region 信託コード変換マスタテーブル

        /// <summary>
        /// 配列型の信託コード変換マスタデータをDataTable型に変換します。
        /// </summary>
        /// <param name="databuff">信託コード変換マスター</param>
        /// <param name="updttm">更新日時。SQLServerの場合は、WITH(NOLOCK)等で、サーバーの現在時間を取得してください。</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">　更新者</param>
        /// <returns>DataTable型に変換した信託コード変換マスタデータ</returns>
        public static  DataTable ToDataTableForBulkInsert(this DB.CLDataGLMstTrustConv[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The table name matches the DestinationTableName set in
            // SetBulkCopyColumnMappingForGLMstTrustConv. The order of the Columns.Add calls below
            // fixes the position of each value in the Rows.Add call, so adding, removing or
            // reordering a column means changing that call the same way.
            DataTable dt = new DataTable("GLMstTrustConv");
            // AllowDBNull = false makes the DataTable reject a row whose TrustCom is null or
            // DBNull. MaxLength = 4 makes it throw ArgumentException for any longer string, rather
            // than leaving the database to reject it.
            dt.Columns.Add(new DataColumn("TrustCom", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("TrustCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("DataTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ConvTyp", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Integer and DateTime columns get no MaxLength, because DataColumn applies MaxLength
            // only to string columns.
            dt.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Rslt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            dt.Columns.Add(new DataColumn("AddComCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("ComTypCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("ComCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Com", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2000 });
            dt.Columns.Add(new DataColumn("Detail", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The seven columns from UpSeq to MakeStaff appear in this same order in all three
            // tables in this file. In this overload the loop fills them from the method's
            // arguments, not from the record.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // A null databuff throws NullReferenceException when the loop starts. An empty array
            // returns a table that has all 21 columns and no rows.
            foreach( DB.CLDataGLMstTrustConv coreary in databuff )
            {
                // Row values come from the object that ToMakeDBFieldSizeStringTbl returns, not
                // from coreary. Any string left longer than a column's MaxLength would make
                // Rows.Add throw.
                DB.CLDataGLMstTrustConv dbary = coreary.ToMakeDBFieldSizeStringTbl();
                // Values are matched to columns by position: 14 record fields, then UpSeq 0, then
                // updttm, uppc, upstaff twice (once for the Up* columns, once for the Make*
                // columns), 21 in total. With updttm = T, uppc = 3 and upstaff = 7, the last seven
                // values are 0, T, 3, 7, T, 3, 7. A value whose type can't be converted to its
                // column type makes Rows.Add throw.
                dt.Rows.Add(
                    dbary.TrustCom,
                    dbary.TrustCD,
                    dbary.Can,
                    dbary.DataTyp,
                    dbary.ConvTyp,
                    dbary.RsltCD,
                    dbary.Rslt,
                    dbary.AddComCD,
                    dbary.ItemCD,
                    dbary.ComTypCD,
                    dbary.ComCD,
                    dbary.Com,
                    dbary.Detail,
                    dbary.Priority,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff );
            }
            // The table carries no destination mapping. A caller sets that separately through
            // SetBulkCopyColumnMapping on the same bulkcopy object.
            return dt;
        }

        /// <summary>
        /// 配列型の信託コード変換マスタデータのSqlBulkCopyのカラムマッピングを設定します。
        /// </summary>
        /// <param name="databuff">信託コード変換マスター</param>
        /// <param name="bulkcopy">一括転送オブジェクト</param>
        public static void SetBulkCopyColumnMapping(this DB.CLDataGLMstTrustConv[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // The array's element type only selects this overload; the mapping comes entirely from
            // the table-specific method.
            SetBulkCopyColumnMappingForGLMstTrustConv(bulkcopy);
        }

        /// <summary>
        /// 信託コード変換マスタデータのSqlBulkCopyのカラムマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy">一括転送オブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLMstTrustConv(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Uses the same name as the DataTable that ToDataTableForBulkInsert builds for this
            // record type.
            bulkcopy.DestinationTableName = "GLMstTrustConv";
            // Each pair maps a source column to a destination column of the same name, 21 pairs in
            // all. A source name that doesn't match a DataTable column would not line up with the
            // table built above, so renames must be made here and in the Columns.Add calls
            // together.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("TrustCom", "TrustCom"),
                new KeyValuePair<string, string>("TrustCD", "TrustCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("DataTyp", "DataTyp"),
                new KeyValuePair<string, string>("ConvTyp", "ConvTyp"),
                new KeyValuePair<string, string>("RsltCD", "RsltCD"),
                new KeyValuePair<string, string>("Rslt", "Rslt"),
                new KeyValuePair<string, string>("AddComCD", "AddComCD"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("ComTypCD", "ComTypCD"),
                new KeyValuePair<string, string>("ComCD", "ComCD"),
                new KeyValuePair<string, string>("Com", "Com"),
                new KeyValuePair<string, string>("Detail", "Detail"),
                new KeyValuePair<string, string>("Priority", "Priority"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }

        #endregion

        #region 単位マスタテーブル

        /// <summary>
        /// 配列型の単位マスタデータをDataTable型に変換します。
        /// </summary>
        /// <param name="databuff">単位マスター</param>
        /// <returns>DataTable型に変換した単位マスタデータ</returns>
        public static DataTable ToDataTableForBulkInsert(this DB.CLDataGLMstUnit[] databuff)
        {
            DataTable dt = new DataTable("GLMstUnit");
            // UnitCD is the only column that rejects null. It is an int with no length limit,
            // unlike the string key columns of the other two tables.
            dt.Columns.Add(new DataColumn("UnitCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("UnitNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("SIUnit", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("SIInfix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("SIPostfix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // A null databuff throws on entry to the loop; an empty one yields a table with 13
            // columns and no rows.
            foreach( DB.CLDataGLMstUnit coreary in databuff )
            {
                // As in the other loops, only the object returned by ToMakeDBFieldSizeStringTbl is
                // read, so its strings must fit the MaxLength values set above.
                DB.CLDataGLMstUnit dbary = coreary.ToMakeDBFieldSizeStringTbl();
                // Thirteen values in column order, all taken from dbary. A record with UpSeq 4
                // keeps 4 here, whereas the stamping overload would write 0.
                dt.Rows.Add(
                    dbary.UnitCD,
                    dbary.Can,
                    dbary.UnitNM,
                    dbary.SIUnit,
                    dbary.SIInfix,
                    dbary.SIPostfix,
                    dbary.UpSeq,
                    dbary.UpDTTM,
                    dbary.UpPC,
                    dbary.UpStaff,
                    dbary.MakeDTTM,
                    dbary.MakePC,
                    dbary.MakeStaff );
            }
            // The table is not sent anywhere here; the caller pairs it with
            // SetBulkCopyColumnMappingForGLMstUnit.
            return dt;
        }

        /// <summary>
        /// 配列型の単位マスタデータをDataTable型に変換します。
        /// </summary>
        /// <param name="databuff">単位マスター</param>
        /// <param name="updttm">更新日時。SQLServerの場合は、WITH(NOLOCK)等で、サーバーの現在時間を取得してください。</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">　更新者</param>
        /// <returns>DataTable型に変換した単位マスタデータ</returns>
        public static  DataTable ToDataTableForBulkInsert(this DB.CLDataGLMstUnit[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The schema repeats the non-stamping overload column for column. Both overloads must
            // change together, or their tables would no longer match the shared mapping.
            DataTable dt = new DataTable("GLMstUnit");
            dt.Columns.Add(new DataColumn("UnitCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("UnitNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("SIUnit", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("SIInfix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("SIPostfix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The null and empty cases behave as in the other loops.
            foreach( DB.CLDataGLMstUnit coreary in databuff )
            {
                // The result supplies only the six data fields. The seven audit values come from
                // the arguments.
                DB.CLDataGLMstUnit dbary = coreary.ToMakeDBFieldSizeStringTbl();
                // For UnitCD 5, updttm T, uppc 3 and upstaff 7, the row is 5, Can, UnitNM, SIUnit,
                // SIInfix, SIPostfix, 0, T, 3, 7, T, 3, 7. A record's own UpSeq and timestamps are
                // discarded.
                dt.Rows.Add(
                    dbary.UnitCD,
                    dbary.Can,
                    dbary.UnitNM,
                    dbary.SIUnit,
                    dbary.SIInfix,
                    dbary.SIPostfix,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff );
            }
            // The same table layout is returned from both overloads, so one mapping serves both.
            return dt;
        }

        /// <summary>
        /// 配列型の単位マスタデータのSqlBulkCopyのカラムマッピングを設定します。
        /// </summary>
        /// <param name="databuff">単位マスター</param>
        /// <param name="bulkcopy">一括転送オブジェクト</param>
        public static void SetBulkCopyColumnMapping(this DB.CLDataGLMstUnit[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Delegates to the table-specific method, which takes no data array.
            SetBulkCopyColumnMappingForGLMstUnit(bulkcopy);
        }

        /// <summary>
        /// 単位マスタデータのSqlBulkCopyのカラムマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy">一括転送オブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLMstUnit(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Sets the target to the same table name that both GLMstUnit DataTables use.
            bulkcopy.DestinationTableName = "GLMstUnit";
            // Thirteen identity pairs, in the same order as the columns defined in both
            // ToDataTableForBulkInsert overloads for this record type.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("UnitCD", "UnitCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("UnitNM", "UnitNM"),
                new KeyValuePair<string, string>("SIUnit", "SIUnit"),
                new KeyValuePair<string, string>("SIInfix", "SIInfix"),
                new KeyValuePair<string, string>("SIPostfix", "SIPostfix"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }

        #endregion

        #region 付加有効（除外）コードマスタテーブル

        /// <summary>
        /// 配列型の付加有効（除外）コードマスタデータをDataTable型に変換します。
        /// </summary>
        /// <param name="databuff">付加有効（除外）コードマスター</param>
        /// <returns>DataTable型に変換した付加有効（除外）コードマスタデータ</returns>
        public static DataTable ToDataTableForBulkInsert(this DB.CLDataGLMstValidCom[] databuff)
        {
            // The table name matches the destination set by
            // SetBulkCopyColumnMappingForGLMstValidCom. The ten columns below fix the position of
            // each Rows.Add value.
            DataTable dt = new DataTable("GLMstValidCom");
            // The key is a non-null string of at most 4 characters. A null value, or a longer one,
            // makes the DataTable throw when the row is added.
            dt.Columns.Add(new DataColumn("ValidComCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ValidCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // A null databuff throws NullReferenceException when the loop starts; an empty one
            // returns a table with columns but no rows.
            foreach( DB.CLDataGLMstValidCom coreary in databuff )
            {
                // Values are read from the object that ToMakeDBFieldSizeStringTbl returns, whose
                // strings must fit ValidComCD's limit of 4 and ValidCom's limit of 64.
                DB.CLDataGLMstValidCom dbary = coreary.ToMakeDBFieldSizeStringTbl();
                // Ten values in column order, every one from the record, so the record's UpSeq and
                // audit fields reach the table unchanged.
                dt.Rows.Add(
                    dbary.ValidComCD,
                    dbary.Can,
                    dbary.ValidCom,
                    dbary.UpSeq,
                    dbary.UpDTTM,
                    dbary.UpPC,
                    dbary.UpStaff,
                    dbary.MakeDTTM,
                    dbary.MakePC,
                    dbary.MakeStaff );
            }
            // This table must be paired with the GLMstValidCom mapping before it is written.
            return dt;
        }

        /// <summary>
        /// 配列型の付加有効（除外）コードマスタデータをDataTable型に変換します。
        /// </summary>
        /// <param name="databuff">付加有効（除外）コードマスター</param>
        /// <param name="updttm">更新日時。SQLServerの場合は、WITH(NOLOCK)等で、サーバーの現在時間を取得してください。</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">　更新者</param>
        /// <returns>DataTable型に変換した付加有効（除外）コードマスタデータ</returns>
        public static  DataTable ToDataTableForBulkInsert(this DB.CLDataGLMstValidCom[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The schema is identical to the non-stamping overload's, and must stay so for the
            // shared mapping to fit both.
            DataTable dt = new DataTable("GLMstValidCom");
            dt.Columns.Add(new DataColumn("ValidComCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ValidCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The null and empty cases behave as in the other loops.
            foreach( DB.CLDataGLMstValidCom coreary in databuff )
            {
                // Only ValidComCD, Can and ValidCom are read from the result; the audit columns
                // come from the arguments.
                DB.CLDataGLMstValidCom dbary = coreary.ToMakeDBFieldSizeStringTbl();
                // Three record values, then UpSeq 0, then the update and make stamps from the same
                // three arguments. For updttm T, uppc 3 and upstaff 7, the tail is 0, T, 3, 7, T,
                // 3, 7, so the Make* and Up* columns start out equal.
                dt.Rows.Add(
                    dbary.ValidComCD,
                    dbary.Can,
                    dbary.ValidCom,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff );
            }
            // The returned table has exactly ten columns, matching the ten mapping pairs.
            return dt;
        }

        /// <summary>
        /// 配列型の付加有効（除外）コードマスタデータのSqlBulkCopyのカラムマッピングを設定します。
        /// </summary>
        /// <param name="databuff">付加有効（除外）コードマスター</param>
        /// <param name="bulkcopy">一括転送オブジェクト</param>
        public static void SetBulkCopyColumnMapping(this DB.CLDataGLMstValidCom[] databuff, DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to the table-specific method; the array argument only selects this
            // overload.
            SetBulkCopyColumnMappingForGLMstValidCom(bulkcopy);
        }

        /// <summary>
        /// 付加有効（除外）コードマスタデータのSqlBulkCopyのカラムマッピングを設定します。
        /// </summary>
        /// <param name="bulkcopy">一括転送オブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLMstValidCom(DB.CLDbSqlBulkCopy bulkcopy)
        {
            // Must equal the DataTable name used above so that the destination and source describe
            // the same table.
            bulkcopy.DestinationTableName = "GLMstValidCom";
            // Ten same-name pairs matching the column order of both GLMstValidCom DataTables. A
            // column renamed in one place but not the other would no longer map.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("ValidComCD", "ValidComCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ValidCom", "ValidCom"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
        }

        #endregion
    }
}
