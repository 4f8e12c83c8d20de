using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
// ダミーImport　START
using Talnovan.LRP.Log;
// ダミーImport　END

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// [・]BulkInsert用有効結果変換マスタ,結果変換ユーティリティクラス
    /// BulkInserの為のDataTableの生成 や Insert処理前のバリデーション　を行うUtilメソッドです
    /// スキーマの大幅な追加修正があった際は、改めて適切な関数、又はコード自動生成機への拡張を検討してください。
    /// 【実装用途】
    ///   　　　インサートのみ行う、一時展開テーブル、「等」に利用されます。
    /// 【ウラ技】
    ///   　　　テーブルの即時更新系の一時展開テーブルにも利用可能ですが、
    ///         　TRANSACTIONに登録される為、大量のデータで動作すると、RAEが発生するリスクが存在します。
    /// 【更新日】
    ///       　 20141006_採番
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region 有効結果変換マスタ

        /// <summary>
        ///  有効結果変換マスタ　上書き登録処理　BulkInsert用パラメータ指定(ColumnMapping指定)
        /// </summary>
        /// <param name="bulkcopy">BulkCopyのパラメータを格納したDbSqlBulkCopyクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstItemConvTyp(CLDbSqlBulkCopy bulkcopy)
        {
            //書き込み先のテーブル名を指定
            bulkcopy.DestinationTableName = "GLMstItemConvTyp";

            //テーブルマッピングを利用する必要が無い場合
            // コードによる指定方法(名称指定忘れずに)
            IEnumerable<KeyValuePair<string, string>> cm = new[]
            {
                new KeyValuePair<string, string>("ItemConvTyp", "ItemConvTyp"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ConvTypNM", "ConvTypNM"),
                new KeyValuePair<string, string>("CD1Use", "CD1Use"),
                new KeyValuePair<string, string>("CD2Use", "CD2Use"),
                new KeyValuePair<string, string>("CD3Use", "CD3Use"),
                new KeyValuePair<string, string>("CD4Use", "CD4Use"),
                new KeyValuePair<string, string>("CD5Use", "CD5Use"),
                new KeyValuePair<string, string>("CD1NM", "CD1NM"),
                new KeyValuePair<string, string>("CD2NM", "CD2NM"),
                new KeyValuePair<string, string>("CD3NM", "CD3NM"),
                new KeyValuePair<string, string>("CD4NM", "CD4NM"),
                new KeyValuePair<string, string>("CD5NM", "CD5NM"),
                new KeyValuePair<string, string>("CD1Len", "CD1Len"),
                new KeyValuePair<string, string>("CD2Len", "CD2Len"),
                new KeyValuePair<string, string>("CD3Len", "CD3Len"),
                new KeyValuePair<string, string>("CD4Len", "CD4Len"),
                new KeyValuePair<string, string>("CD5Len", "CD5Len"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // Hands all 25 name pairs to the bulk-copy object in one call. Each pair is a source
            // name followed by a destination name, and here the two are identical. So the source
            // columns supplied for GLMstItemConvTyp must carry exactly these names: ItemConvTyp,
            // Can, ConvTypNM, the CD1 to CD5 Use, NM and Len groups, and the seven Up/Make audit
            // columns.
            bulkcopy.SetBulkCopyColumnMapping(cm);
        }



        #endregion 有効結果変換マスタ

        #region 結果変換マスタ(ToDataTable)

        /// <summary>
        /// 結果変換マスタの構造体に、テーブル変換バリデーションをかけて、DBにインサートされる為のテーブルに変換します。
        /// ＜プリミティブにUTCに対応していません。したい場合は下記の関数の引数にdatetimeを指定して下さい＞
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemRsltConv[] databuff)
        {
            // テーブルの作成
            DataTable dt = new DataTable("GLMstItemRsltConv");
            // カラムを定義
            // PrimaryKey
            // * ItemCD
            // * MstKindCD
            // * Priority
            // * StartDT
            //
            // NotNull
            // * ItemCD( 6) validation
            // * MstKindCD( 3) validation
            // * Priority( 1) 
            // * StartDT( 8) validation
            //
            // Null Ok
            // EndDT( 8) validation
            // Can( 1) validation
            // Male( 1) validation
            // Female( 1) validation
            // OtherSex( 1) validation
            // Unisex( 1) validation
            // SAge( 7)
            // EAge( 7)
            // Dialy0( 1)
            // Dialy1( 1)
            // Dialy2( 1)
            // Dialy3( 1)
            // Ope0( 1)
            // Ope1( 1)
            // Ope2( 1)
            // Ope3( 1)
            // InOut( 1)
            // FacilitiesCD( 10) validation
            // DepTyp( 1) validation
            // DepCD( 4) validation
            // Timing( 1) validation
            // DstItemCD( 6) validation
            // DstKindCD( 3) validation
            // JudgeTyp( 1) validation
            // Rslt01( 20) validation
            // High( Decimal)
            // Low( Decimal)
            // ConvPtn( 1) validation
            // Rslt( 512) validation
            // RsltCD( arInt) validation
            // AddComCD1Conv( 1) validation
            // AddComCD1( 2) validation
            // AddComCD2Conv( 1) validation
            // AddComCD2( 2) validation
            // UpSeq( Int)
            // UpDTTM( DateTime)
            // UpPC( Int)
            // UpStaff( Int)
            // MakeDTTM( DateTime)
            // MakePC( Int)
            // MakeStaff( Int)


            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // Columns are added in the same order as the values in the object array built in the
            // loop below, because Rows.Add(object[]) assigns values by position. Inserting or
            // reordering a column here without the same change to the array shifts every later
            // value into the wrong column. The four NOT NULL columns come first; the DataTable has
            // no PrimaryKey set, so it does not reject two rows that repeat their values.
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // Priority is the only key column typed as int, so it has no MaxLength. The DataTable
            // converts the value it receives at this position to Int32 when the row is added, and
            // a value that cannot be converted makes the add throw.
            dt.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // MaxLength on a string column is enforced by the DataTable when a row is added. With
            // MaxLength 8, a 9-character StartDT makes Rows.Add throw, so the value handed over
            // for each row must already fit in 8 characters.
            dt.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // From EndDT onward every column allows DBNull, so a missing value is accepted for
            // these columns. The same in one of the four columns above makes the row add throw.
            dt.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // SAge and EAge are text columns limited to 7 characters, not numeric columns, so an
            // age value reaches the table as a string and anything longer than 7 characters makes
            // the row add throw.
            dt.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            dt.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            dt.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The Dialy0 to Dialy3 and Ope0 to Ope3 groups are eight one-character columns in a
            // fixed run; their order here must match the eight consecutive values in the row
            // array.
            dt.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // FacilitiesCD is the widest code column at 10 characters; an 11-character value stops
            // the conversion at that row with an exception from Rows.Add.
            dt.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dt.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("Timing", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // DstItemCD and DstKindCD carry the same 6 and 3 limits as ItemCD and MstKindCD at the
            // head of the table, so a code that fits those key columns also fits these.
            dt.Columns.Add(new DataColumn("DstItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("DstKindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("JudgeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Rslt01", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            // High and Low are decimal columns with no MaxLength. The values at their two
            // positions in the row array are converted to decimal when the row is added, and one
            // that cannot be converted makes the add throw.
            dt.Columns.Add(new DataColumn("High", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Low", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("ConvPtn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Rslt is the longest column at 512 characters. A Rslt text of 513 characters or more
            // makes Rows.Add throw for that row, and the method then returns no table at all.
            dt.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            // RsltCD is an int column, so the value at this position in the row array is converted
            // to Int32 when the row is added.
            dt.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("AddComCD1Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddComCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("AddComCD2Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddComCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // The seven audit columns from UpSeq to MakeStaff close the table. In this overload
            // they take the record's own values, while the overload with updttm, uppc and upstaff
            // fills them from its arguments. Both overloads therefore rely on these seven columns
            // staying last and in this order.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // MakeStaff is the 45th column, and the row array in the loop also has 45 elements.
            // Rows.Add throws when given more values than there are columns, so adding a value
            // without adding a column breaks every row.
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });


            // 「行」オブジェクトを取得
            foreach (var d in databuff)
            {
                // バリデーションチェックを通して、DBに最適な構造体型を生成します
                var realdbdata = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(d);
                // カラム配列で行定義します 
                dt.Rows.Add(new object[] 
                {
                    realdbdata.ItemCD,
                    realdbdata.MstKindCD,
                    realdbdata.Priority,
                    realdbdata.StartDT,
                    realdbdata.EndDT,
                    realdbdata.Can,
                    realdbdata.Male,
                    realdbdata.Female,
                    realdbdata.OtherSex,
                    realdbdata.Unisex,
                    realdbdata.SAge,
                    realdbdata.EAge,
                    realdbdata.Dialy0,
                    realdbdata.Dialy1,
                    realdbdata.Dialy2,
                    realdbdata.Dialy3,
                    realdbdata.Ope0,
                    realdbdata.Ope1,
                    realdbdata.Ope2,
                    realdbdata.Ope3,
                    realdbdata.InOut,
                    realdbdata.FacilitiesCD,
                    realdbdata.DepTyp,
                    realdbdata.DepCD,
                    realdbdata.Timing,
                    realdbdata.DstItemCD,
                    realdbdata.DstKindCD,
                    realdbdata.JudgeTyp,
                    realdbdata.Rslt01,
                    realdbdata.High,
                    realdbdata.Low,
                    realdbdata.ConvPtn,
                    realdbdata.Rslt,
                    realdbdata.RsltCD,
                    realdbdata.AddComCD1Conv,
                    realdbdata.AddComCD1,
                    realdbdata.AddComCD2Conv,
                    realdbdata.AddComCD2,
                    realdbdata.UpSeq,
                    realdbdata.UpDTTM,
                    realdbdata.UpPC,
                    realdbdata.UpStaff,
                    realdbdata.MakeDTTM,
                    realdbdata.MakePC,
                    realdbdata.MakeStaff
                });
            }
            // Returns the table with one row per input element, in input order. An empty array
            // gives a table with all 45 columns and no rows, while a null array makes the foreach
            // throw NullReferenceException before any row is added. The column names match the
            // pairs registered by SetBulkCopyColumnMappingForGLMstItemRsltConv.
            return dt;
        }

        /// <summary>
        /// 結果変換マスタの構造体に、テーブル変換バリデーションをかけて、DBにインサートされる為のテーブルに変換します。
        /// ＜プリミティブにUTC対応しています。＞
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemRsltConv[] databuff, DateTime updttm, int uppc, int upstaff)
        {

            // テーブルの作成
            DataTable dt = new DataTable("GLMstItemRsltConv");
            // カラムを定義
            // PrimaryKey
            // * ItemCD
            // * MstKindCD
            // * Priority
            // * StartDT
            //
            // NotNull
            // * ItemCD( 6) validation
            // * MstKindCD( 3) validation
            // * Priority( 1) 
            // * StartDT( 8) validation
            //
            // Null Ok
            // EndDT( 8) validation
            // Can( 1) validation
            // Male( 1) validation
            // Female( 1) validation
            // OtherSex( 1) validation
            // Unisex( 1) validation
            // SAge( 7)
            // EAge( 7)
            // Dialy0( 1)
            // Dialy1( 1)
            // Dialy2( 1)
            // Dialy3( 1)
            // Ope0( 1)
            // Ope1( 1)
            // Ope2( 1)
            // Ope3( 1)
            // InOut( 1)
            // FacilitiesCD( 10) validation
            // DepTyp( 1) validation
            // DepCD( 4) validation
            // Timing( 1) validation
            // DstItemCD( 6) validation
            // DstKindCD( 3) validation
            // JudgeTyp( 1) validation
            // Rslt01( 20) validation
            // High( Decimal)
            // Low( Decimal)
            // ConvPtn( 1) validation
            // Rslt( 512) validation
            // RsltCD( arInt) validation
            // AddComCD1Conv( 1) validation
            // AddComCD1( 2) validation
            // AddComCD2Conv( 1) validation
            // AddComCD2( 2) validation
            // UpSeq( Int)
            // UpDTTM( DateTime)
            // UpPC( Int)
            // UpStaff( Int)
            // MakeDTTM( DateTime)
            // MakePC( Int)
            // MakeStaff( Int)


            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // The schema here repeats the one in the overload without audit arguments, with the
            // same names, types, lengths and order. The two overloads differ only in the last
            // seven row values, so a schema change made in one must be repeated in the other, or
            // tables from the two paths stop matching the same column mapping.
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // StartDT is the last of the four NOT NULL columns. A record whose converted StartDT
            // is missing makes Rows.Add throw, in this overload exactly as in the other.
            dt.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            dt.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            dt.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dt.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("Timing", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("DstItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("DstKindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("JudgeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Rslt01", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            dt.Columns.Add(new DataColumn("High", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Low", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("ConvPtn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Rslt keeps its 512-character limit in this overload too. Only the audit values
            // differ between the two paths, so length failures happen on the same records either
            // way.
            dt.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            dt.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("AddComCD1Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddComCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("AddComCD2Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddComCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // UpSeq is int, and the loop below writes the literal 0 here for every row. That value
            // is already an Int32, so it needs no conversion, and the record's own UpSeq is not
            // used.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM both receive the same updttm argument, so within one call every
            // row gets an identical creation and update timestamp. For example, a batch of 500
            // records built with one updttm has 500 rows sharing that one value in both columns.
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // UpPC and MakePC both take uppc, and UpStaff and MakeStaff both take upstaff. Called
            // with uppc 3 and upstaff 120, every row gets 3 in UpPC and MakePC and 120 in UpStaff
            // and MakeStaff, and the record's own values in these fields are not written to the
            // table.
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Here too MakeStaff is the 45th and last column, matching the 45 values in the row
            // array below: 38 taken from the converted record, then 0 and the six audit values
            // from the arguments.
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });


            // 「行」オブジェクトを取得
            foreach (var d in databuff)
            {
                // バリデーションチェックを通して、DBに最適な構造体型を生成します
                var realdbdata = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(d);
                // カラム配列で行定義します 
                dt.Rows.Add(new object[] 
                {
                    realdbdata.ItemCD,
                    realdbdata.MstKindCD,
                    realdbdata.Priority,
                    realdbdata.StartDT,
                    realdbdata.EndDT,
                    realdbdata.Can,
                    realdbdata.Male,
                    realdbdata.Female,
                    realdbdata.OtherSex,
                    realdbdata.Unisex,
                    realdbdata.SAge,
                    realdbdata.EAge,
                    realdbdata.Dialy0,
                    realdbdata.Dialy1,
                    realdbdata.Dialy2,
                    realdbdata.Dialy3,
                    realdbdata.Ope0,
                    realdbdata.Ope1,
                    realdbdata.Ope2,
                    realdbdata.Ope3,
                    realdbdata.InOut,
                    realdbdata.FacilitiesCD,
                    realdbdata.DepTyp,
                    realdbdata.DepCD,
                    realdbdata.Timing,
                    realdbdata.DstItemCD,
                    realdbdata.DstKindCD,
                    realdbdata.JudgeTyp,
                    realdbdata.Rslt01,
                    realdbdata.High,
                    realdbdata.Low,
                    realdbdata.ConvPtn,
                    realdbdata.Rslt,
                    realdbdata.RsltCD,
                    realdbdata.AddComCD1Conv,
                    realdbdata.AddComCD1,
                    realdbdata.AddComCD2Conv,
                    realdbdata.AddComCD2,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }
            // Returns one row per input record, in input order. As in the other overload, an empty
            // array yields an empty table with the full schema and a null array throws in the
            // foreach. Converting the same records twice with different updttm, uppc or upstaff
            // gives tables that differ only in those six audit columns, since UpSeq is 0 both
            // times.
            return dt;
        }

        /// <summary>
        ///  結果変換マスタ BulkInsert用パラメータ指定(ColumnMapping指定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemRsltConv[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Extension form of the GLMstItemRsltConv mapping. The element type of the array it is
            // called on selects this overload, and the call only forwards bulkcopy; the array's
            // contents are not read, so an empty array configures the same mapping.
            SetBulkCopyColumnMappingForGLMstItemRsltConv(bulkcopy);
        }
        #endregion 結果変換マスタ

        #region 結果変換マスタ(汎用手動)

        /// <summary>
        ///  結果変換マスタ　上書き登録処理のパラメータ指定(ColumnMapping指定)
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstItemRsltConv(CLDbSqlBulkCopy bulkcopy)
        {
            //書き込み先のテーブル名を指定
            bulkcopy.DestinationTableName = "GLMstItemRsltConv";

            //テーブルマッピングを利用する必要が無い場合
            // コードによる指定方法(名称指定忘れずに)
            IEnumerable<KeyValuePair<string, string>> cm = new[]
            {
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("Priority", "Priority"),
                new KeyValuePair<string, string>("StartDT", "StartDT"),
                new KeyValuePair<string, string>("EndDT", "EndDT"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("Male", "Male"),
                new KeyValuePair<string, string>("Female", "Female"),
                new KeyValuePair<string, string>("OtherSex", "OtherSex"),
                new KeyValuePair<string, string>("Unisex", "Unisex"),
                new KeyValuePair<string, string>("SAge", "SAge"),
                new KeyValuePair<string, string>("EAge", "EAge"),
                new KeyValuePair<string, string>("Dialy0", "Dialy0"),
                new KeyValuePair<string, string>("Dialy1", "Dialy1"),
                new KeyValuePair<string, string>("Dialy2", "Dialy2"),
                new KeyValuePair<string, string>("Dialy3", "Dialy3"),
                new KeyValuePair<string, string>("Ope0", "Ope0"),
                new KeyValuePair<string, string>("Ope1", "Ope1"),
                new KeyValuePair<string, string>("Ope2", "Ope2"),
                new KeyValuePair<string, string>("Ope3", "Ope3"),
                new KeyValuePair<string, string>("InOut", "InOut"),
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("DepTyp", "DepTyp"),
                new KeyValuePair<string, string>("DepCD", "DepCD"),
                new KeyValuePair<string, string>("Timing", "Timing"),
                new KeyValuePair<string, string>("DstItemCD", "DstItemCD"),
                new KeyValuePair<string, string>("DstKindCD", "DstKindCD"),
                new KeyValuePair<string, string>("JudgeTyp", "JudgeTyp"),
                new KeyValuePair<string, string>("Rslt01", "Rslt01"),
                new KeyValuePair<string, string>("High", "High"),
                new KeyValuePair<string, string>("Low", "Low"),
                new KeyValuePair<string, string>("ConvPtn", "ConvPtn"),
                new KeyValuePair<string, string>("Rslt", "Rslt"),
                new KeyValuePair<string, string>("RsltCD", "RsltCD"),
                new KeyValuePair<string, string>("AddComCD1Conv", "AddComCD1Conv"),
                new KeyValuePair<string, string>("AddComCD1", "AddComCD1"),
                new KeyValuePair<string, string>("AddComCD2Conv", "AddComCD2Conv"),
                new KeyValuePair<string, string>("AddComCD2", "AddComCD2"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // Registers 45 identical name pairs for GLMstItemRsltConv, in the same order as the
            // columns built by both ToDataTableForBulkInsert overloads for
            // CLDataGLMstItemRsltConv. Those overloads name their DataTable columns with exactly
            // these strings, so renaming a column on one side without the other leaves a source or
            // destination name unmatched.
            bulkcopy.SetBulkCopyColumnMapping(cm);
        }
        #endregion

        #region 有効項目グループ(ToDataTable)

        /// <summary>
        /// 有効項目グループマスタの構造体に、テーブル変換バリデーションをかけて、DBにインサートされる為のテーブルに変換します。
        /// ＜プリミティブにUTCに対応していません。したい場合は下記の関数の引数にdatetimeを指定して下さい＞
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemValidGr[] databuff)
        {
            // テーブルの作成
            DataTable dt = new DataTable("GLMstItemValidGr");
            // カラムを定義
            // PrimaryKey
            // * ValidItemCD
            // * ValidMstKindCD
            // * ItemCD
            // * MstKindCD
            //
            // NotNull
            // * ValidItemCD( 6) validation
            // * ValidMstKindCD( 3) validation
            // * ItemCD( 6) validation
            // * MstKindCD( 3) validation
            //
            // Null Ok
            // Can( 1) validation
            // UpSeq( Int)
            // UpDTTM( DateTime)
            // UpPC( Int)
            // UpStaff( Int)
            // MakeDTTM( DateTime)
            // MakePC( Int)
            // MakeStaff( Int)


            dt.Columns.Add(new DataColumn("ValidItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // As in the GLMstItemRsltConv tables, columns are added in the order of the row array
            // below, because Rows.Add(object[]) assigns by position. Here the four NOT NULL
            // columns ValidItemCD, ValidMstKindCD, ItemCD and MstKindCD come first, and the
            // DataTable does not enforce them as a unique key.
            dt.Columns.Add(new DataColumn("ValidMstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // ItemCD and MstKindCD repeat the 6 and 3 limits of ValidItemCD and ValidMstKindCD, so
            // both pairs of codes have the same widths. A 7-character code in any of the two
            // 6-character columns makes the row add throw.
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // Can is the only nullable column ahead of the audit group. With MaxLength 1, a
            // two-character value makes Rows.Add throw.
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The seven audit columns from UpSeq onward hold the record's own values in this
            // overload and the argument values in the other. They must stay last and in this order
            // for both row arrays to line up.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // MakeStaff is the 12th column, matching the 12 values per row below; apart from the
            // audit group, every column in this table is a string.
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });


            // 「行」オブジェクトを取得
            foreach (var d in databuff)
            {
                // バリデーションチェックを通して、DBに最適な構造体型を生成します
                var realdbdata = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(d);
                // カラム配列で行定義します 
                dt.Rows.Add(new object[] 
                {
                    realdbdata.ValidItemCD,
                    realdbdata.ValidMstKindCD,
                    realdbdata.ItemCD,
                    realdbdata.MstKindCD,
                    realdbdata.Can,
                    realdbdata.UpSeq,
                    realdbdata.UpDTTM,
                    realdbdata.UpPC,
                    realdbdata.UpStaff,
                    realdbdata.MakeDTTM,
                    realdbdata.MakePC,
                    realdbdata.MakeStaff
                });
            }
            // Returns the 12-column table with one row per record, in input order; an empty array
            // gives an empty table and a null array throws in the foreach. Its column names match
            // the 12 pairs in SetBulkCopyColumnMappingForGLMstItemValidGr.
            return dt;
        }

        /// <summary>
        /// 有効項目グループマスタの構造体に、テーブル変換バリデーションをかけて、DBにインサートされる為のテーブルに変換します。
        /// ＜プリミティブにUTC対応しています。＞
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemValidGr[] databuff, DateTime updttm, int uppc, int upstaff)
        {

            // テーブルの作成
            DataTable dt = new DataTable("GLMstItemValidGr");
            // カラムを定義
            // PrimaryKey
            // * ValidItemCD
            // * ValidMstKindCD
            // * ItemCD
            // * MstKindCD
            //
            // NotNull
            // * ValidItemCD( 6) validation
            // * ValidMstKindCD( 3) validation
            // * ItemCD( 6) validation
            // * MstKindCD( 3) validation
            //
            // Null Ok
            // Can( 1) validation
            // UpSeq( Int)
            // UpDTTM( DateTime)
            // UpPC( Int)
            // UpStaff( Int)
            // MakeDTTM( DateTime)
            // MakePC( Int)
            // MakeStaff( Int)


            dt.Columns.Add(new DataColumn("ValidItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // Same 12-column schema as the overload without audit arguments, differing only in the
            // last seven values of each row. The two schemas must stay identical for one mapping
            // to serve both.
            dt.Columns.Add(new DataColumn("ValidMstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq receives the literal 0 for every row, and UpDTTM and MakeDTTM both receive
            // updttm. A call with uppc 7 and upstaff 42 stores 7 in UpPC and MakePC and 42 in
            // UpStaff and MakeStaff on every row.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Each row supplies five values from the converted record, ValidItemCD through Can,
            // followed by 0 and the six argument values: 12 in all, matching these 12 columns.
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });


            // 「行」オブジェクトを取得
            foreach (var d in databuff)
            {
                // バリデーションチェックを通して、DBに最適な構造体型を生成します
                var realdbdata = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(d);
                // カラム配列で行定義します 
                dt.Rows.Add(new object[] 
                {
                    realdbdata.ValidItemCD,
                    realdbdata.ValidMstKindCD,
                    realdbdata.ItemCD,
                    realdbdata.MstKindCD,
                    realdbdata.Can,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }
            // Returns one row per record in input order, each carrying the audit values of this
            // call rather than any held by the record. An empty array yields an empty table, and a
            // null array throws in the foreach.
            return dt;
        }

        /// <summary>
        ///  有効項目グループマスタ BulkInsert用パラメータ指定(ColumnMapping指定)
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemValidGr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Extension form of the GLMstItemValidGr mapping, chosen by the array's element type.
            // It forwards bulkcopy without reading the array, so the mapping is the same for any
            // array, empty or not.
            SetBulkCopyColumnMappingForGLMstItemValidGr(bulkcopy);
        }
        #endregion 有効項目グループマスタ

        #region 有効項目グループマスタ(汎用手動)

        /// <summary>
        ///  有効項目グループマスタ　上書き登録処理のパラメータ指定(ColumnMapping指定)
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLMstItemValidGr(CLDbSqlBulkCopy bulkcopy)
        {
            //書き込み先のテーブル名を指定
            bulkcopy.DestinationTableName = "GLMstItemValidGr";

            //テーブルマッピングを利用する必要が無い場合
            // コードによる指定方法(名称指定忘れずに)
            IEnumerable<KeyValuePair<string, string>> cm = new[]
            {
                new KeyValuePair<string, string>("ValidItemCD", "ValidItemCD"),
                new KeyValuePair<string, string>("ValidMstKindCD", "ValidMstKindCD"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            };
            // Registers the 12 identical name pairs for GLMstItemValidGr after the destination
            // table name is set, in the same order as the columns built by both
            // ToDataTableForBulkInsert overloads for CLDataGLMstItemValidGr. A column added to
            // those tables needs a pair here as well, or it has no entry in this mapping.
            bulkcopy.SetBulkCopyColumnMapping(cm);
        }
        #endregion

    }
}
