/*
 * Prepares record arrays and a CLDbSqlBulkCopy for bulk loading the work-site tables GLMstWSFmy,
 * GLMstWSGr, GLMstWSItem and GLMstWSQcPos, and also sets the target and mappings for
 * GLMstWSBatContPos. Each of the four record types has two ToDataTableForBulkInsert overloads. The
 * first copies every field, audit columns included. The second keeps the data fields but stamps
 * all rows with UpSeq 0 and one caller-supplied time, terminal and staff value. Both run each
 * record through ToMakeDBFieldSizeStringTbl before adding it. The caller then configures the copy
 * with the matching SetBulkCopyColumnMapping, whose keys must equal the DataTable column names,
 * before writing the table.
 */
namespace Talnovan.LRP.Trz.BulkCopy
{
    using System;
    using Talnovan.LRP.DB;
    using System.Data;
    using System.Collections.Generic;
    using Talnovan.LRP.Core;
    using Talnovan.LRP.BC;

    /// <summary>
    /// 一括Insertユーティリティ クラスです。
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// 作業場組付完了状況テーブル（バルクコピー用）の情報をセットします。
        /// </summary>
        /// <param name="bulkcopy">バルクコピークラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMappingForGLMstWSBatContPos(CLDbSqlBulkCopy bulkcopy)
        {
            // 先ず、バルクコピー先のテーブル
            bulkcopy.DestinationTableName = "GLMstWSBatContPos";

            // バルクコピーのカラムマッッピングを設定します。
            KeyValuePair<string, string>[] addpairs = {
                 new KeyValuePair<string, string>("WSCD", "WSCD"),
                 new KeyValuePair<string, string>("Pos", "Pos"),
                 new KeyValuePair<string, string>("Can", "Can"),
                 new KeyValuePair<string, string>("ContCD", "ContCD"),
                 new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                 new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                 new KeyValuePair<string, string>("UpPC", "UpPC"),
                 new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                 new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                 new KeyValuePair<string, string>("MakePC", "MakePC"),
                 new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // Each pair maps a source column to the destination column of the same name. Any data
            // loaded into GLMstWSBatContPos through this setup must therefore provide columns
            // named exactly as these eleven keys, Pos and ContCD among them.
            bulkcopy.SetBulkCopyColumnMapping(addpairs);
        }

        /// <summary>
        /// 作業場マスタFmyテーブルのデータテーブル（一括挿入用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタFmyデータ（配列）の参照型</param>
        /// <returns>作業場マスタFmyデータテーブル（一括挿入用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSFmy[] databuff)
        {
            // The DataTable name equals the destination name later set by
            // SetBulkCopyColumnMappingForGLMstWSFmy. Columns are defined first, and rows are
            // filled positionally afterwards, so the column order set here governs the row arrays
            // below.
            DataTable table = new DataTable("GLMstWSFmy");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSFmyCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            // Together with WSFmyCD above, WSCD is one of the only two non-null columns in this
            // table. A record whose value for either is null makes Rows.Add throw a
            // NoNullAllowedException instead of producing a row.
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            // The DataTable enforces string MaxLength itself: storing a longer string raises an
            // ArgumentException. Can must arrive with at most 1 character and WSFmyNM with at most
            // 16.
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("WSFmyNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =16 });
            // The integer and DateTime columns have no MaxLength. The whole audit block from UpSeq
            // to MakeStaff allows DBNull, so an unset audit value is stored as DBNull rather than
            // rejected.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            // UpPC and MakePC are int columns, as are both staff columns, so the terminal and
            // staff identifiers travel as numbers rather than strings.
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタFmyのフィールドのサイズを合わせます
            CLDataGLMstWSFmy data;
            // Records are added in array order. An empty array yields a table with the eleven
            // columns and no rows. A null array throws a NullReferenceException as soon as the
            // loop starts.
            foreach (CLDataGLMstWSFmy olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // The values are positional: their order must match the column definitions above,
                // not the names. Inserting or moving a column therefore means changing both lists
                // in step. Here all seven audit values are copied as the resized record holds
                // them.
                table.Rows.Add(new Object[] { 
                     data.WSFmyCD,
                     data.WSCD,
                     data.Can,
                     data.WSFmyNM,
                     data.UpSeq,
                     data.UpDTTM,
                     data.UpPC,
                     data.UpStaff,
                     data.MakeDTTM,
                     data.MakePC,
                     data.MakeStaff
                });
            }
            // Rows are in the Added state and nothing has been written yet. To write them,
            // configure a bulk copy with SetBulkCopyColumnMapping for the same array type, so the
            // destination and name-based mappings fit these columns.
            return table;
        }

        /// <summary>
        /// 作業場マスタFmyテーブルのデータテーブル（一括挿入用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタFmyデータ（配列）の参照型</param>
        /// <returns>作業場マスタFmyデータテーブル（一括挿入用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSFmy[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Has the same shape as the copy overload above; only the audit values placed in each
            // row differ.
            DataTable table = new DataTable("GLMstWSFmy");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSFmyCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            // The column list is identical to the plain overload, so tables from both can use the
            // one mapping set by SetBulkCopyColumnMappingForGLMstWSFmy. Keep the two lists
            // identical whenever either changes.
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("WSFmyNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =16 });
            // UpSeq is declared as int, so the literal 0 written below fits the column without
            // conversion.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタFmyのフィールドのサイズを合わせます
            CLDataGLMstWSFmy data;
            // Only the four data fields of each resized record are read; its own audit fields are
            // ignored.
            foreach (CLDataGLMstWSFmy olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // Every row gets UpSeq 0 and the same timestamp, terminal and staff values in both
                // the Up and Make columns. For example, with uppc 3 and upstaff 120, each row ends
                // with 0, updttm, 3, 120, updttm, 3, 120. Because updttm is a DateTime and the
                // others are ints, none of these seven columns can be null in rows built here.
                table.Rows.Add(new Object[] { 
                     data.WSFmyCD,
                     data.WSCD,
                     data.Can,
                     data.WSFmyNM,
                     0,
                     updttm,
                     uppc,
                     upstaff,
                     updttm,
                     uppc,
                     upstaff
                });
            }
            // All rows returned here share one audit stamp, so they cannot be told apart by their
            // audit columns, only by WSFmyCD, WSCD and the name.
            return table;
        }

        /// <summary>
        /// 各テーブルの作業場マスタFmyテーブルの情報をセットします。
        /// </summary>
        /// <param name="databuff">GLMstWSFmyデータバッファ（配列）の参照型</param>
        /// <param name="bulkcopy">バルクコピーのデータクラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstWSFmy[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // 作業場マスタFmyテーブルの情報をセットします。
            SetBulkCopyColumnMappingForGLMstWSFmy(bulkcopy);
        }

        /// <summary>
        /// 作業場マスタFmyテーブル（バルクコピー用）の情報をセットします。
        /// </summary>
        /// <param name="bulkcopy">バルクコピークラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMappingForGLMstWSFmy(CLDbSqlBulkCopy bulkcopy)
        {
            // 先ず、バルクコピー先のテーブル
            bulkcopy.DestinationTableName = "GLMstWSFmy";

            // バルクコピーのカラムマッッピングを設定します。
            KeyValuePair<string, string>[] addpairs = {
                 new KeyValuePair<string, string>("WSFmyCD", "WSFmyCD"),
                 new KeyValuePair<string, string>("WSCD", "WSCD"),
                 new KeyValuePair<string, string>("Can", "Can"),
                 new KeyValuePair<string, string>("WSFmyNM", "WSFmyNM"),
                 new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                 new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                 new KeyValuePair<string, string>("UpPC", "UpPC"),
                 new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                 new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                 new KeyValuePair<string, string>("MakePC", "MakePC"),
                 new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // The eleven pairs cover every column of both GLMstWSFmy builders, by name rather than
            // by position. The array extension SetBulkCopyColumnMapping reaches this method
            // without reading the array, so calling it with an empty array still sets the same
            // table and mappings.
            bulkcopy.SetBulkCopyColumnMapping(addpairs);
        }

        /// <summary>
        /// 作業場マスタグループテーブルのデータテーブル（一括挿入用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタグループデータ（配列）の参照型</param>
        /// <returns>作業場マスタグループデータテーブル（一括挿入用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSGr[] databuff)
        {
            // In GLMstWSGr, WSGrCD (up to 3 characters) and WSGrSeq are the non-null columns. WSCD
            // is nullable here, unlike in GLMstWSFmy.
            DataTable table = new DataTable("GLMstWSGr");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSGrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =3 });
            // WSGrSeq is the one integer column outside the audit block, and it sits second,
            // before Can. The row arrays below must keep it in that position, or an int would land
            // in a string column and a string in an int column.
            table.Columns.Add(new DataColumn("WSGrSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false});
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("WSGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =16 });
            // WSCD allows DBNull here and keeps the same 4-character width it has in the other
            // work-site tables.
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =4 });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            // The seven audit columns follow in the same order as in every other builder in this
            // class, UpSeq first and MakeStaff last.
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタグループのフィールドのサイズを合わせます
            CLDataGLMstWSGr data;
            // Rows keep the order of databuff. Duplicate records are not detected here and pass
            // through as separate rows.
            foreach (CLDataGLMstWSGr olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // There are twelve positional values, with WSGrSeq second and WSCD fifth, exactly
                // as the columns were added. The audit values come from the record itself.
                table.Rows.Add(new Object[] { 
                     data.WSGrCD,
                     data.WSGrSeq,
                     data.Can,
                     data.WSGrNM,
                     data.WSCD,
                     data.UpSeq,
                     data.UpDTTM,
                     data.UpPC,
                     data.UpStaff,
                     data.MakeDTTM,
                     data.MakePC,
                     data.MakeStaff
                });
            }
            // The table is handed back with all rows in the Added state. Nothing reaches the
            // database until a bulk copy set up by SetBulkCopyColumnMappingForGLMstWSGr writes it.
            return table;
        }

        /// <summary>
        /// 作業場マスタグループテーブルのデータテーブル（一括挿入・更新用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタグループデータ（配列）の参照型</param>
        /// <returns>作業場マスタグループデータテーブル（一括挿入・更新用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSGr[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Builds the same twelve columns as the copy overload for GLMstWSGr; only the audit
            // values differ.
            DataTable table = new DataTable("GLMstWSGr");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSGrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =3 });
            // As in the copy overload, WSGrSeq must be present for every record because the column
            // rejects DBNull.
            table.Columns.Add(new DataColumn("WSGrSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false});
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("WSGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =16 });
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =4 });
            // UpSeq is fixed at 0 below, and both the update and creation columns take the
            // caller's arguments. These nullable columns are therefore never left null for rows
            // built by this overload.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタグループのフィールドのサイズを合わせます
            CLDataGLMstWSGr data;
            // The resized record supplies only the five data columns.
            foreach (CLDataGLMstWSGr olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // updttm, uppc and upstaff each appear twice, once for the Up columns and once for
                // the Make columns. For a batch stamped with terminal 7 and staff 42, the last
                // seven positions of every row read 0, updttm, 7, 42, updttm, 7, 42.
                table.Rows.Add(new Object[] { 
                     data.WSGrCD,
                     data.WSGrSeq,
                     data.Can,
                     data.WSGrNM,
                     data.WSCD,
                     0,
                     updttm,
                     uppc,
                     upstaff,
                     updttm,
                     uppc,
                     upstaff
                });
            }
            // The returned table has the same columns as the copy overload, so either can be
            // written with the one GLMstWSGr mapping.
            return table;
        }

        /// <summary>
        /// 各テーブルの作業場マスタグループテーブルの情報をセットします。
        /// </summary>
        /// <param name="databuff">GLMstWSGrデータバッファ（配列）の参照型</param>
        /// <param name="bulkcopy">バルクコピーのデータクラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstWSGr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // 作業場マスタグループテーブルの情報をセットします。
            SetBulkCopyColumnMappingForGLMstWSGr(bulkcopy);
        }

        /// <summary>
        /// 作業場マスタグループテーブル（バルクコピー用）の情報をセットします。
        /// </summary>
        /// <param name="bulkcopy">バルクコピークラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMappingForGLMstWSGr(CLDbSqlBulkCopy bulkcopy)
        {
            // 先ず、バルクコピー先のテーブル
            bulkcopy.DestinationTableName = "GLMstWSGr";

            // バルクコピーのカラムマッッピングを設定します。
            KeyValuePair<string, string>[] addpairs = {
                 new KeyValuePair<string, string>("WSGrCD", "WSGrCD"),
                 new KeyValuePair<string, string>("WSGrSeq", "WSGrSeq"),
                 new KeyValuePair<string, string>("Can", "Can"),
                 new KeyValuePair<string, string>("WSGrNM", "WSGrNM"),
                 new KeyValuePair<string, string>("WSCD", "WSCD"),
                 new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                 new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                 new KeyValuePair<string, string>("UpPC", "UpPC"),
                 new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                 new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                 new KeyValuePair<string, string>("MakePC", "MakePC"),
                 new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // There are twelve name-for-name pairs matching both GLMstWSGr builders. If a
            // DataTable column is renamed without updating its key here, that key names a source
            // column the table no longer has.
            bulkcopy.SetBulkCopyColumnMapping(addpairs);
        }

        /// <summary>
        /// 作業場マスタ品目テーブルのデータテーブル（一括挿入用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタ品目データ（配列）の参照型</param>
        /// <returns>作業場マスタ品目データテーブル（一括挿入用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSItem[] databuff)
        {
            // GLMstWSItem has sixteen columns, the most of any table built in this class, with
            // WSCD, ItemCD and MstKindCD as its non-null columns.
            DataTable table = new DataTable("GLMstWSItem");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            // ItemCD allows up to 6 characters and MstKindCD, below, up to 3. A longer string
            // makes the DataTable throw when the row is added.
            table.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =6 });
            table.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =3 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            // ViewPos is the only integer data column in this table and allows DBNull.
            table.Columns.Add(new DataColumn("ViewPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            // WSMake, WSSave and OnlErrRegistUnit are limited to one character. QcErrRegistUnit,
            // further down, allows 6.
            table.Columns.Add(new DataColumn("WSMake", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("WSSave", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("OnlErrRegistUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("QcErrRegistUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =6 });
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            // MakeDTTM, MakePC and MakeStaff take the same types as their Up counterparts:
            // DateTime, int and int.
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタ品目のフィールドのサイズを合わせます
            CLDataGLMstWSItem data;
            // Records are converted one at a time. If any value breaks a column rule, Rows.Add
            // throws, and the partly filled local table is never returned.
            foreach (CLDataGLMstWSItem olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // There are sixteen positional values: the nine data columns, followed by the
                // seven audit columns taken from the record.
                table.Rows.Add(new Object[] { 
                     data.WSCD,
                     data.ItemCD,
                     data.MstKindCD,
                     data.Can,
                     data.ViewPos,
                     data.WSMake,
                     data.WSSave,
                     data.OnlErrRegistUnit,
                     data.QcErrRegistUnit,
                     data.UpSeq,
                     data.UpDTTM,
                     data.UpPC,
                     data.UpStaff,
                     data.MakeDTTM,
                     data.MakePC,
                     data.MakeStaff
                });
            }
            // The caller receives the only reference to the table and is free to add to it or
            // dispose of it.
            return table;
        }

        /// <summary>
        /// 作業場マスタ品目テーブルのデータテーブル（一括Update, Insert用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタ品目データ（配列）の参照型</param>
        /// <returns>作業場マスタ品目データテーブル（一括Update, Insert用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The sixteen-column table is identical to the copy overload's, so the same
            // GLMstWSItem mapping serves both.
            DataTable table = new DataTable("GLMstWSItem");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            table.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =6 });
            table.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =3 });
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("ViewPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("WSMake", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("WSSave", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("OnlErrRegistUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("QcErrRegistUnit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =6 });
            // The audit block begins here. In this overload its values come from the method
            // arguments, not from the records.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタ品目のフィールドのサイズを合わせます
            CLDataGLMstWSItem data;
            // Only WSCD through QcErrRegistUnit are read from each resized record.
            foreach (CLDataGLMstWSItem olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // Of the sixteen values, only the first nine come from the record. Positions ten
                // to sixteen are 0, updttm, uppc, upstaff, updttm, uppc and upstaff.
                table.Rows.Add(new Object[] { 
                     data.WSCD,
                     data.ItemCD,
                     data.MstKindCD,
                     data.Can,
                     data.ViewPos,
                     data.WSMake,
                     data.WSSave,
                     data.OnlErrRegistUnit,
                     data.QcErrRegistUnit,
                     0,
                     updttm,
                     uppc,
                     upstaff,
                     updttm,
                     uppc,
                     upstaff
                });
            }
            // Every row in the returned table carries the same updttm in both its UpDTTM and
            // MakeDTTM columns.
            return table;
        }

        /// <summary>
        /// 各テーブルの作業場マスタ品目テーブルの情報をセットします。
        /// </summary>
        /// <param name="databuff">GLMstWSItemデータバッファ（配列）の参照型</param>
        /// <param name="bulkcopy">バルクコピーのデータクラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstWSItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // 作業場マスタ品目テーブルの情報をセットします。
            SetBulkCopyColumnMappingForGLMstWSItem(bulkcopy);
        }

        /// <summary>
        /// 作業場マスタ品目テーブル（バルクコピー用）の情報をセットします。
        /// </summary>
        /// <param name="bulkcopy">バルクコピークラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMappingForGLMstWSItem(CLDbSqlBulkCopy bulkcopy)
        {
            // 先ず、バルクコピー先のテーブル
            bulkcopy.DestinationTableName = "GLMstWSItem";

            // バルクコピーのカラムマッッピングを設定します。
            KeyValuePair<string, string>[] addpairs = {
                 new KeyValuePair<string, string>("WSCD", "WSCD"),
                 new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                 new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                 new KeyValuePair<string, string>("Can", "Can"),
                 new KeyValuePair<string, string>("ViewPos", "ViewPos"),
                 new KeyValuePair<string, string>("WSMake", "WSMake"),
                 new KeyValuePair<string, string>("WSSave", "WSSave"),
                 new KeyValuePair<string, string>("OnlErrRegistUnit", "OnlErrRegistUnit"),
                 new KeyValuePair<string, string>("QcErrRegistUnit", "QcErrRegistUnit"),
                 new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                 new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                 new KeyValuePair<string, string>("UpPC", "UpPC"),
                 new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                 new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                 new KeyValuePair<string, string>("MakePC", "MakePC"),
                 new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // There are sixteen pairs, in the same order as the GLMstWSItem columns. A column
            // added to the builders is loaded only if a matching pair is added here too.
            bulkcopy.SetBulkCopyColumnMapping(addpairs);
        }

        /// <summary>
        /// 作業場マスタ検査エラー位置テーブルのデータテーブル（一括挿入用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタ検査エラー位置データ（配列）の参照型</param>
        /// <returns>作業場マスタ検査エラー位置データテーブル（一括挿入用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSQcPos[] databuff)
        {
            // GLMstWSQcPos keeps WSCD and Pos non-null. Pos is an int, while AnaSeq is a string of
            // at most 2 characters.
            DataTable table = new DataTable("GLMstWSQcPos");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            // Pos rejects DBNull and holds integers. A row value that cannot be converted to int
            // makes Rows.Add throw.
            table.Columns.Add(new DataColumn("Pos", typeof(int)) { AllowDBNull = false, AutoIncrement = false});
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            // AnaCD, AnaSeq, QCCD and QCCNC allow DBNull, with maximum lengths of 6, 2, 3 and 2
            // characters.
            table.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =6 });
            table.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =2 });
            table.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =3 });
            table.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =2 });
            // The fourteen columns end with the same seven-column audit block used by the other
            // tables.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタ検査エラー位置のフィールドのサイズを合わせます
            CLDataGLMstWSQcPos data;
            // Each element is resized before use. The array itself is only read, and the loop does
            // no filtering or de-duplication.
            foreach (CLDataGLMstWSQcPos olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // There are fourteen positional values: the seven data columns in definition
                // order, followed by the record's own seven audit values.
                table.Rows.Add(new Object[] { 
                     data.WSCD,
                     data.Pos,
                     data.Can,
                     data.AnaCD,
                     data.AnaSeq,
                     data.QCCD,
                     data.QCCNC,
                     data.UpSeq,
                     data.UpDTTM,
                     data.UpPC,
                     data.UpStaff,
                     data.MakeDTTM,
                     data.MakePC,
                     data.MakeStaff
                });
            }
            // The table can be written with the mapping set by
            // SetBulkCopyColumnMappingForGLMstWSQcPos.
            return table;
        }

        /// <summary>
        /// 作業場マスタ検査エラー位置テーブルのデータテーブル（一括Update、Insert用）に変換します。
        /// </summary>
        /// <param name="databuff">作業場マスタ検査エラー位置データ（配列）の参照型</param>
        /// <returns>作業場マスタ検査エラー位置データテーブル（一括Update、Insert用））</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstWSQcPos[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Uses the same fourteen columns as the copy overload for GLMstWSQcPos; only the audit
            // values in the rows change.
            DataTable table = new DataTable("GLMstWSQcPos");

            // データ型、最大長、ヌル許可の定義（カーリューは意味がない）
            table.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength =4 });
            // Pos is required here too, so the stamping overload does not relax any data-column
            // rule.
            table.Columns.Add(new DataColumn("Pos", typeof(int)) { AllowDBNull = false, AutoIncrement = false});
            table.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =1 });
            table.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =6 });
            table.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =2 });
            table.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =3 });
            table.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength =2 });
            // UpSeq receives the literal 0 below rather than the record's value.
            table.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false});
            table.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false});

            // 作業場マスタ検査エラー位置のフィールドのサイズを合わせます
            CLDataGLMstWSQcPos data;
            // Each record contributes only its seven data fields after resizing.
            foreach (CLDataGLMstWSQcPos olddata in databuff)
            {
                // フィールドサイズを合わせます。
                data = olddata.ToMakeDBFieldSizeStringTbl();

                // Each row takes its seven data columns from the resized record. The fixed audit
                // sequence 0, updttm, uppc, upstaff, updttm, uppc, upstaff comes from the
                // arguments.
                table.Rows.Add(new Object[] { 
                     data.WSCD,
                     data.Pos,
                     data.Can,
                     data.AnaCD,
                     data.AnaSeq,
                     data.QCCD,
                     data.QCCNC,
                     0,
                     updttm,
                     uppc,
                     upstaff,
                     updttm,
                     uppc,
                     upstaff
                });
            }
            // Like the other stamping overloads, this leaves the input records unread apart from
            // their data fields.
            return table;
        }

        /// <summary>
        /// 各テーブルの作業場マスタ検査エラー位置テーブルの情報をセットします。
        /// </summary>
        /// <param name="databuff">GLMstWSQcPosデータバッファ（配列）の参照型</param>
        /// <param name="bulkcopy">バルクコピーのデータクラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstWSQcPos[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // 作業場マスタ検査エラー位置テーブルの情報をセットします。
            SetBulkCopyColumnMappingForGLMstWSQcPos(bulkcopy);
        }

        /// <summary>
        /// 作業場マスタ検査エラー位置テーブル（バルクコピー用）の情報をセットします。
        /// </summary>
        /// <param name="bulkcopy">バルクコピークラス</param>
        /// <returns>なし</returns>
        public static void SetBulkCopyColumnMappingForGLMstWSQcPos(CLDbSqlBulkCopy bulkcopy)
        {
            // 先ず、バルクコピー先のテーブル
            bulkcopy.DestinationTableName = "GLMstWSQcPos";

            // バルクコピーのカラムマッッピングを設定します。
            KeyValuePair<string, string>[] addpairs = {
                 new KeyValuePair<string, string>("WSCD", "WSCD"),
                 new KeyValuePair<string, string>("Pos", "Pos"),
                 new KeyValuePair<string, string>("Can", "Can"),
                 new KeyValuePair<string, string>("AnaCD", "AnaCD"),
                 new KeyValuePair<string, string>("AnaSeq", "AnaSeq"),
                 new KeyValuePair<string, string>("QCCD", "QCCD"),
                 new KeyValuePair<string, string>("QCCNC", "QCCNC"),
                 new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                 new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                 new KeyValuePair<string, string>("UpPC", "UpPC"),
                 new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                 new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                 new KeyValuePair<string, string>("MakePC", "MakePC"),
                 new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // There are fourteen identity pairs for GLMstWSQcPos. As in every mapping setter here,
            // DestinationTableName is assigned before the mappings, so a single call sets both.
            bulkcopy.SetBulkCopyColumnMapping(addpairs);
        }

    }
}
