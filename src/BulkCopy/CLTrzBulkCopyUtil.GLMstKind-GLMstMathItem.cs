/*
 * Builds DataTables that can be passed to SqlBulkCopy.WriteToServer from arrays of three
 * master-record buffer types, and sets up a CLDbSqlBulkCopy to load them. Each record type has two
 * builders. One copies every field, audit columns included, from the record. The other keeps the
 * business fields and fills the audit columns from caller arguments, with an update sequence of 0.
 * In both builders each record goes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl before its values enter a row. The
 * mapping helpers name the same destination table as the DataTable and map each column to itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// SqlBulkCopyクラスで登録するデータテーブル等生成ユーティリティ
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLMstKind

        /// <summary>
        /// SqlBulkCopyクラスのインスタンスメソッドWriteToServer(DataTable)メソッドに
        /// 引数で渡せる形式のデータテーブルを生成する
        /// （マスタデータをCSVで変換する際に市井変換等を考慮して使用）
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstKind[] databuff)
        {
            // The DataTable name matches the DestinationTableName set by
            // SetBulkCopyColumnMappingForGLMstKind, but SqlBulkCopy picks its target from
            // DestinationTableName, so renaming only this string does not redirect the load.
            DataTable retDataTable = new DataTable("GLMstKind");

            // KindCD is the only column in this table that refuses DBNull, so a record whose
            // KindCD is null makes Rows.Add throw. A value longer than MaxLength also throws, for
            // example "ABCD" (4 characters) against the limit of 3.
            retDataTable.Columns.Add(new DataColumn("KindCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // The nullable string columns still enforce MaxLength: 1 for Can, 6, 32 and 64 for the
            // three name columns, and 3 for KindGrCD. A value from the size-checked record that is
            // longer than its limit makes Rows.Add throw instead of being cut.
            retDataTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("KindANM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            retDataTable.Columns.Add(new DataColumn("KindPNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            retDataTable.Columns.Add(new DataColumn("KindFNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // KindGrCD has the same 3-character width as the KindGrCD key column of the
            // GLMstKindGr table built further down.
            retDataTable.Columns.Add(new DataColumn("KindGrCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // The audit columns start here. Sequence, terminal and staff numbers are Int32 and the
            // timestamps are DateTime, and a value the DataColumn cannot convert to the column
            // type makes Rows.Add throw.
            retDataTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            // The Make* trio has the same types as the Up* trio. The copy-all builder takes both
            // trios from the record, and the stamping overload fills both trios with the same
            // arguments.
            retDataTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            // The order of these Columns.Add calls sets the position of each value in the object
            // array passed to Rows.Add below. Mapping to the server is by name, but Rows.Add is
            // positional, so adding or moving a column means editing both lists together.
            retDataTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // An empty array gives a table with the full schema and no rows. A null array makes
            // the foreach throw a NullReferenceException before any row is added.
            foreach (CLDataGLMstKind databuffitem in databuff)
            {
                //文字列フィールドに格納する文字列のサイズチェック
                CLDataGLMstKind tbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(databuffitem);

                //データテーブルにデータを追加
                retDataTable.Rows.Add(new object[] { tbl.KindCD, tbl.Can, tbl.KindANM, tbl.KindPNM, tbl.KindFNM, tbl.KindGrCD, tbl.UpSeq, tbl.UpDTTM, tbl.UpPC, tbl.UpStaff, tbl.MakeDTTM, tbl.MakePC, tbl.MakeStaff });
            }

            // No database work happens here. The table is only the source for WriteToServer, and
            // the caller still has to set the destination and mappings on the bulk copy.
            return retDataTable;
        }

        /// <summary>
        /// SqlBulkCopyクラスのインスタンスメソッドWriteToServer(DataTable)メソッドに
        /// 引数で渡せる形式のデータテーブルを生成する
        /// （イメージをデータベースに追加する際に、日付、端末番号等を連想配列の値へ追加しておくために使用）
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstKind[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This schema must stay the same as in the copy-all overload above and as the name
            // list in SetBulkCopyColumnMappingForGLMstKind, because all three describe the same
            // destination table.
            DataTable retDataTable = new DataTable("GLMstKind");

            // KindCD is still the only non-nullable column, so the audit arguments below cannot
            // make up for a record with a missing KindCD.
            retDataTable.Columns.Add(new DataColumn("KindCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retDataTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("KindANM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            retDataTable.Columns.Add(new DataColumn("KindPNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            retDataTable.Columns.Add(new DataColumn("KindFNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            retDataTable.Columns.Add(new DataColumn("KindGrCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // In this overload UpSeq is never read from the record. Each row gets the literal 0 in
            // this position.
            retDataTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM both receive the same updttm argument, so created and updated
            // timestamps are equal for every row inserted this way.
            retDataTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // With uppc = 12 and upstaff = 345, each row gets UpSeq 0, UpPC 12, UpStaff 345,
            // MakePC 12 and MakeStaff 345, and both timestamps equal updttm. The audit values held
            // in the record are ignored.
            foreach (CLDataGLMstKind databuffitem in databuff)
            {
                //文字列フィールドに格納する文字列のサイズチェック
                CLDataGLMstKind tbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(databuffitem);

                //データテーブルにデータを追加
                //  データベースへの格納日を更新日、作成日に、端末番号を追加した端末番号を更新用、作成用の端末番号に、基幹職員番号を更新用、作成用の基幹職員番号に設定
                //  更新通番は０を登録
                retDataTable.Rows.Add(new object[] { tbl.KindCD, tbl.Can, tbl.KindANM, tbl.KindPNM, tbl.KindFNM, tbl.KindGrCD, 0, updttm, uppc, upstaff, updttm, uppc, upstaff});
            }

            // The size check and the non-null rule on KindCD still apply here, so this overload
            // throws on the same bad records as the copy-all one.
            return retDataTable;
        }

        /// <summary>
        /// CLDataGLMstKind[]データバッファへの登録用にSqlBulkCopyクラスにマッピングを指定
        /// </summary>
        /// <param name="databuff">CLDataGLMstKind[]データバッファ</param>
        /// <param name="bulkcopy">マッピングを指定するSqlBulkCopyクラスを継承したクラス</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstKind[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            //登録先テーブル名を取得
            SetBulkCopyColumnMappingForGLMstKind(bulkcopy);

        }

        /// <summary>
        /// CLDataGLMstKind[]データバッファへの登録用にSqlBulkCopyクラスにマッピングを指定
        /// </summary>
        /// <param name="bulkcopy">マッピングを指定するSqlBulkCopyクラスを継承したクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstKind(CLDbSqlBulkCopy bulkcopy)
        {
            //データベースへ格納する時に使用する１レコード分のデータバッファに合わせて作成する

            //登録先テーブル名を設定
            bulkcopy.DestinationTableName = "GLMstKind";

            //各フィールドとデータを１対１の名称で登録する
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("KindCD", "KindCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("KindANM", "KindANM"),
                new KeyValuePair<string, string>("KindPNM", "KindPNM"),
                new KeyValuePair<string, string>("KindFNM", "KindFNM"),
                new KeyValuePair<string, string>("KindGrCD", "KindGrCD"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

        #endregion GLMstKind


        #region GLMstKindGr

        /// <summary>
        /// SqlBulkCopyクラスのインスタンスメソッドWriteToServer(DataTable)メソッドに
        /// 引数で渡せる形式のデータテーブルを生成する
        /// （マスタデータをCSVで変換する際に市井変換等を考慮して使用）
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstKindGr[] databuff)
        {
            // The name matches the DestinationTableName that
            // SetBulkCopyColumnMappingForGLMstKindGr assigns, and that assignment is what
            // SqlBulkCopy actually uses.
            DataTable retDataTable = new DataTable("GLMstKindGr");

            // KindGrCD is the only column that refuses DBNull here. A null key, or a key longer
            // than 3 characters such as "ABCD", makes Rows.Add throw.
            retDataTable.Columns.Add(new DataColumn("KindGrCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retDataTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // KindGrNM is the only name column in this table and allows up to 32 characters.
            retDataTable.Columns.Add(new DataColumn("KindGrNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // The audit block has the same six typed columns as in GLMstKind, after the three
            // business columns.
            retDataTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            // These ten columns, in this order, fix the positions of the ten values in the
            // Rows.Add array below, while the mapping helper pairs the same ten names with the
            // server columns.
            retDataTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // An empty array yields an empty table with this schema. A null array throws in the
            // foreach.
            foreach (CLDataGLMstKindGr databuffitem in databuff)
            {
                //文字列フィールドに格納する文字列のサイズチェック
                CLDataGLMstKindGr tbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(databuffitem);

                //データテーブルにデータを追加
                retDataTable.Rows.Add(new object[] { tbl.KindGrCD, tbl.Can, tbl.KindGrNM, tbl.UpSeq, tbl.UpDTTM, tbl.UpPC, tbl.UpStaff, tbl.MakeDTTM, tbl.MakePC, tbl.MakeStaff });
            }

            // Each record gives exactly one row, in array order, because rows are only added and
            // never merged or filtered.
            return retDataTable;
        }

        /// <summary>
        /// SqlBulkCopyクラスのインスタンスメソッドWriteToServer(DataTable)メソッドに
        /// 引数で渡せる形式のデータテーブルを生成する
        /// （イメージをデータベースに追加する際に、日付、端末番号等を連想配列の値へ追加しておくために使用）
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstKindGr[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This builder shares the schema of the copy-all GLMstKindGr builder. Only the way the
            // audit values are chosen differs.
            DataTable retDataTable = new DataTable("GLMstKindGr");

            // A record with a null KindGrCD still makes Rows.Add throw here, whatever audit
            // arguments are passed.
            retDataTable.Columns.Add(new DataColumn("KindGrCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retDataTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("KindGrNM", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // UpSeq is filled with the literal 0 below rather than taken from the record.
            retDataTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            // The three values uppc, upstaff and updttm each appear twice in the row array below,
            // once for the Up* columns and once for the Make* columns.
            retDataTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // With uppc = 7 and upstaff = 20, each row ends as KindGrCD, Can, KindGrNM, 0, updttm,
            // 7, 20, updttm, 7, 20, in column order.
            foreach (CLDataGLMstKindGr databuffitem in databuff)
            {
                //文字列フィールドに格納する文字列のサイズチェック
                CLDataGLMstKindGr tbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(databuffitem);

                //データテーブルにデータを追加
                //  データベースへの格納日を更新日、作成日に、端末番号を追加した端末番号を更新用、作成用の端末番号に、基幹職員番号を更新用、作成用の基幹職員番号に設定
                //  更新通番は０を登録
                retDataTable.Rows.Add(new object[] { tbl.KindGrCD, tbl.Can, tbl.KindGrNM, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }

            // Because this overload replaces the audit stamps, a change to one column list has to
            // be copied into both builders and the mapping list.
            return retDataTable;
        }

        /// <summary>
        /// CLDataGLMstKindGr[]データバッファへの登録用にSqlBulkCopyクラスにマッピングを指定
        /// </summary>
        /// <param name="databuff">CLDataGLMstKindGr[]データバッファ</param>
        /// <param name="bulkcopy">マッピングを指定するSqlBulkCopyクラスを継承したクラス</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstKindGr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            //登録先テーブル名を取得
            SetBulkCopyColumnMappingForGLMstKindGr(bulkcopy);

        }

        /// <summary>
        /// CLDataGLMstKindGr[]データバッファへの登録用にSqlBulkCopyクラスにマッピングを指定
        /// </summary>
        /// <param name="bulkcopy">マッピングを指定するSqlBulkCopyクラスを継承したクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstKindGr(CLDbSqlBulkCopy bulkcopy)
        {
            //データベースへ格納する時に使用する１レコード分のデータバッファに合わせて作成する

            //登録先テーブル名を設定
            bulkcopy.DestinationTableName = "GLMstKindGr";

            //各フィールドとデータを１対１の名称で登録する
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("KindGrCD", "KindGrCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("KindGrNM", "KindGrNM"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

        #endregion GLMstKindGr


        #region GLMstMathItem

        /// <summary>
        /// SqlBulkCopyクラスのインスタンスメソッドWriteToServer(DataTable)メソッドに
        /// 引数で渡せる形式のデータテーブルを生成する
        /// （マスタデータをCSVで変換する際に市井変換等を考慮して使用）
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstMathItem[] databuff)
        {
            // The name matches the DestinationTableName that
            // SetBulkCopyColumnMappingForGLMstMathItem sets, which is the one SqlBulkCopy uses.
            DataTable retDataTable = new DataTable("GLMstMathItem");

            // The first five columns (MathItemCD, MathMstKindCD, ItemDis, StartDT and EndDT) all
            // refuse DBNull, so a null in any of them makes Rows.Add throw for that record.
            retDataTable.Columns.Add(new DataColumn("MathItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            retDataTable.Columns.Add(new DataColumn("MathMstKindCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retDataTable.Columns.Add(new DataColumn("ItemDis", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // StartDT and EndDT are strings of at most 8 characters, not DateTime, so no date
            // parsing or range check happens in this table. A 9-character value makes Rows.Add
            // throw.
            retDataTable.Columns.Add(new DataColumn("StartDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retDataTable.Columns.Add(new DataColumn("EndDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // From here on the columns accept DBNull. The string columns still keep their
            // MaxLength limits.
            retDataTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            retDataTable.Columns.Add(new DataColumn("MstKindCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // Infix and Postfix are the widest string columns here at 256 characters each. Values
            // are stored as text, and this code does not parse or evaluate them.
            retDataTable.Columns.Add(new DataColumn("Infix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            retDataTable.Columns.Add(new DataColumn("Postfix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // DefectA and DefectB are single-character columns, like Can, ItemDis and
            // FloatComCalc.
            retDataTable.Columns.Add(new DataColumn("DefectA", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("DefectB", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // DefectRsltCD is the only Int32 column outside the audit block, so it is the only
            // non-audit value here that may go through numeric conversion when the row is added.
            retDataTable.Columns.Add(new DataColumn("DefectRsltCD", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("FloatComCalc", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // ChkPtn also allows 256 characters. It is the last business column before the audit
            // block.
            retDataTable.Columns.Add(new DataColumn("ChkPtn", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // The audit block is typed the same way as in the other two tables, so the same
            // stamping rules apply.
            retDataTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            // These 22 columns, in this order, match the 22 positions of the Rows.Add array below
            // and the 22 name pairs in SetBulkCopyColumnMappingForGLMstMathItem.
            retDataTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // The foreach throws on a null array. An empty array gives an empty table.
            foreach (CLDataGLMstMathItem databuffitem in databuff)
            {
                //文字列フィールドに格納する文字列のサイズチェック
                CLDataGLMstMathItem tbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(databuffitem);

                //データテーブルにデータを追加
                retDataTable.Rows.Add(new object[] { tbl.MathItemCD, tbl.MathMstKindCD, tbl.ItemDis, tbl.StartDT, tbl.EndDT, tbl.Can, tbl.ItemCD, tbl.MstKindCD, tbl.Infix, tbl.Postfix, tbl.DefectA, tbl.DefectB, tbl.DefectRsltCD, tbl.FloatComCalc, tbl.ChkPtn, tbl.UpSeq, tbl.UpDTTM, tbl.UpPC, tbl.UpStaff, tbl.MakeDTTM, tbl.MakePC, tbl.MakeStaff });
            }

            // Rows keep the order of the input array. Nothing here checks for duplicate keys, so
            // two records with the same key fields both become rows.
            return retDataTable;
        }

        /// <summary>
        /// SqlBulkCopyクラスのインスタンスメソッドWriteToServer(DataTable)メソッドに
        /// 引数で渡せる形式のデータテーブルを生成する
        /// （イメージをデータベースに追加する際に、日付、端末番号等を連想配列の値へ追加しておくために使用）
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstMathItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // This schema must stay in step with the copy-all MathItem builder and its mapping
            // list, because all three describe GLMstMathItem.
            DataTable retDataTable = new DataTable("GLMstMathItem");

            // The five non-nullable leading columns are still filled only from the record, so the
            // audit arguments do not help a record missing any of them.
            retDataTable.Columns.Add(new DataColumn("MathItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            retDataTable.Columns.Add(new DataColumn("MathMstKindCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            retDataTable.Columns.Add(new DataColumn("ItemDis", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("StartDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retDataTable.Columns.Add(new DataColumn("EndDT", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            retDataTable.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            retDataTable.Columns.Add(new DataColumn("MstKindCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            retDataTable.Columns.Add(new DataColumn("Infix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            retDataTable.Columns.Add(new DataColumn("Postfix", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            retDataTable.Columns.Add(new DataColumn("DefectA", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("DefectB", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("DefectRsltCD", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("FloatComCalc", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            retDataTable.Columns.Add(new DataColumn("ChkPtn", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // In this overload UpSeq gets the literal 0 at position 16 of the row array, and the
            // record's own UpSeq is never read.
            retDataTable.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            retDataTable.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // With uppc = 3 and upstaff = 50, positions 16 to 22 of each row hold 0, updttm, 3,
            // 50, updttm, 3, 50. Positions 1 to 15 come from the size-checked record.
            foreach (CLDataGLMstMathItem databuffitem in databuff)
            {
                //文字列フィールドに格納する文字列のサイズチェック
                CLDataGLMstMathItem tbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(databuffitem);

                //データテーブルにデータを追加
                //  データベースへの格納日を更新日、作成日に、端末番号を追加した端末番号を更新用、作成用の端末番号に、基幹職員番号を更新用、作成用の基幹職員番号に設定
                //  更新通番は０を登録
                retDataTable.Rows.Add(new object[] { tbl.MathItemCD, tbl.MathMstKindCD, tbl.ItemDis, tbl.StartDT, tbl.EndDT, tbl.Can, tbl.ItemCD, tbl.MstKindCD, tbl.Infix, tbl.Postfix, tbl.DefectA, tbl.DefectB, tbl.DefectRsltCD, tbl.FloatComCalc, tbl.ChkPtn, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }

            // Created and updated stamps are identical in every returned row, and each row's
            // update sequence is 0.
            return retDataTable;
        }

        /// <summary>
        /// CLDataGLMstMathItem[]データバッファへの登録用にSqlBulkCopyクラスにマッピングを指定
        /// </summary>
        /// <param name="databuff">CLDataGLMstMathItem[]データバッファ</param>
        /// <param name="bulkcopy">マッピングを指定するSqlBulkCopyクラスを継承したクラス</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstMathItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            //登録先テーブル名を取得
            SetBulkCopyColumnMappingForGLMstMathItem(bulkcopy);

        }

        /// <summary>
        /// CLDataGLMstMathItem[]データバッファへの登録用にSqlBulkCopyクラスにマッピングを指定
        /// </summary>
        /// <param name="bulkcopy">マッピングを指定するSqlBulkCopyクラスを継承したクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstMathItem(CLDbSqlBulkCopy bulkcopy)
        {
            //データベースへ格納する時に使用する１レコード分のデータバッファに合わせて作成する

            //登録先テーブル名を設定
            bulkcopy.DestinationTableName = "GLMstMathItem";

            //各フィールドとデータを１対１の名称で登録する
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("MathItemCD", "MathItemCD"),
                new KeyValuePair<string, string>("MathMstKindCD", "MathMstKindCD"),
                new KeyValuePair<string, string>("ItemDis", "ItemDis"),
                new KeyValuePair<string, string>("StartDT", "StartDT"),
                new KeyValuePair<string, string>("EndDT", "EndDT"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("Infix", "Infix"),
                new KeyValuePair<string, string>("Postfix", "Postfix"),
                new KeyValuePair<string, string>("DefectA", "DefectA"),
                new KeyValuePair<string, string>("DefectB", "DefectB"),
                new KeyValuePair<string, string>("DefectRsltCD", "DefectRsltCD"),
                new KeyValuePair<string, string>("FloatComCalc", "FloatComCalc"),
                new KeyValuePair<string, string>("ChkPtn", "ChkPtn"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

        #endregion GLMstMathItem

    }
}
