/*
 * Turns arrays of GLWSOnlSeq, GLWSOnlWave, GLWSSaveItem and GLWSSeq records into in-memory
 * DataTables. Their column names, order and types line up with the SQL tables the rows are
 * bulk-inserted into. For the first three record kinds, it also sets the destination table name
 * and column map on a CLDbSqlBulkCopy. Every table builder first declares its columns, then passes
 * each record through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds one row
 * from the object that call returns, so rows follow array order. The overloads that take updttm,
 * uppc and upstaff reset UpSeq to 0 and write that one stamp into both the update and the creation
 * audit columns, while the plain overloads copy those columns from each record. A caller builds
 * the table and calls SetBulkCopyColumnMapping on the same array, and the source names in that map
 * must stay identical to the column names declared in the builders.
 */
using Talnovan.LRP.DB;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLWSOnlSeq

        /// <summary>
        /// GLWSOnlSeqデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSOnlSeqデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSOnlSeq[] databuff)
        {
            // The DataTable name matches the destination name that
            // SetBulkCopyColumnMappingForGLWSOnlSeq sets. The column order declared below is the
            // order in which Rows.Add fills values by position, so a new column must go here and
            // in the same position in the Rows.Add call.
            DataTable curDataTable = new System.Data.DataTable("GLWSOnlSeq");
            // RID is the only column here that rejects DBNull. AutoIncrement = false means the
            // table never generates a value, so each row's RID comes from the record. typeof(long)
            // pairs with bigint in the mapping's expected definition.
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("OnlSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // UpDTTM and MakeDTTM are the only DateTime columns in this table, and they pair with
            // datetime on the server; the int audit columns accept DBNull.
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Holds the object returned by the field-size step for the current record. It is
            // overwritten on every pass, so no value carries over from one row to the next.
            CLDataGLWSOnlSeq curDBFieldSizeData;
            // Rows are appended in array order. An empty array yields a table with all nine
            // columns and no rows, and a null array throws NullReferenceException when foreach
            // asks it for an enumerator.
            foreach (CLDataGLWSOnlSeq curOri in databuff)
            {
                // Every value for the row is read from the object this call returns, not from
                // curOri, so the row reflects the result of this step rather than the record as
                // passed in.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // Values bind to columns by position, not by name, so these nine arguments must
                // follow the column declarations one for one. More values than columns throws
                // ArgumentException, and a value that cannot convert to its column's type makes
                // the add throw. DBNull.Value for RID is rejected because that column disallows
                // nulls.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.RID, 
                    curDBFieldSizeData.OnlSeq, 
                    curDBFieldSizeData.UpSeq, 
                    curDBFieldSizeData.UpDTTM, 
                    curDBFieldSizeData.UpPC, 
                    curDBFieldSizeData.UpStaff, 
                    curDBFieldSizeData.MakeDTTM, 
                    curDBFieldSizeData.MakePC, 
                    curDBFieldSizeData.MakeStaff);
            }
            // The caller receives a table with no primary key or constraints beyond the per-column
            // null settings declared above.
            return curDataTable;
        }

        /// <summary>
        /// GLWSOnlSeqデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSOnlSeqデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSOnlSeq[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Declares the same nine columns in the same order as the plain overload, so the
            // single GLWSOnlSeq mapping serves both tables. A column change must be made in both
            // builders and in the mapping.
            DataTable curDataTable = new System.Data.DataTable("GLWSOnlSeq");
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("OnlSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            CLDataGLWSOnlSeq curDBFieldSizeData;
            // Walks the records the same way as the plain overload: an empty input gives an empty
            // table, a null input throws at the foreach, and rows follow array order.
            foreach (CLDataGLWSOnlSeq curOri in databuff)
            {
                // Only RID and OnlSeq are taken from the returned object; the seven audit
                // positions come from the method's parameters.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // UpSeq is forced to 0, and the single stamp fills both the update and the
                // creation columns. Example: with updttm = t, uppc = 3 and upstaff = 15, every row
                // gets UpSeq 0, UpDTTM = MakeDTTM = t, UpPC = MakePC = 3 and UpStaff = MakeStaff =
                // 15, whatever the records held in those fields.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.RID, 
                    curDBFieldSizeData.OnlSeq,
                    0, // UpSeq = 0で初期化する
                    updttm,
                    uppc,
                    upstaff, 
                    updttm,
                    uppc,
                    upstaff);
            }
            // Every row in the returned table carries identical audit values; only RID and OnlSeq
            // can differ from row to row.
            return curDataTable;
        }

        /// <summary>
        /// CLDbSqlBulkCopy のソースの各カラムとターゲットのカラムとの対応付けを行う。GLWSOnlSeq
        /// </summary>
        /// <param name="databuff">ソース データ</param>
        /// <param name="bulkcopy">バルクコピー オブジェクト</param>
        public static void SetBulkCopyColumnMapping
            (this CLDataGLWSOnlSeq[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Selects the GLWSOnlSeq mapping by the element type of the array it extends; the
            // array's contents are not read. The called method sets DestinationTableName to
            // GLWSOnlSeq and maps each of the nine columns to a destination column of the same
            // name. The source names must therefore match the DataColumn names declared in both
            // builders above, and renaming a builder column without changing the map leaves that
            // source name with no matching column.
            SetBulkCopyColumnMappingForGLWSOnlSeq(bulkcopy);
        }

        /// <summary>
        /// CLDbSqlBulkCopy のソースの各カラムとターゲットのカラムとの対応付けを行う。GLWSOnlSeq
        /// </summary>
        /// <param name="bulkcopy">バルクコピー オブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLWSOnlSeq(CLDbSqlBulkCopy bulkcopy)
        {
            //期待する定義
            //RID	bigint
            //OnlSeq	int
            //UpSeq	int
            //UpDTTM	datetime
            //UpPC	int
            //UpStaff	int
            //MakeDTTM	datetime
            //MakePC	int
            //MakeStaff	int

            //宛先のテーブル名
            bulkcopy.DestinationTableName = "GLWSOnlSeq";

            //マップを作る
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("OnlSeq", "OnlSeq"),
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

        #region GLWSOnlWave

        /// <summary>
        /// GLWSOnlWaveデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSOnlWaveデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSOnlWave[] databuff)
        {
            // Declares sixteen columns, in the order Rows.Add fills them. The table name matches
            // the destination that SetBulkCopyColumnMappingForGLWSOnlWave sets.
            DataTable curDataTable = new System.Data.DataTable("GLWSOnlWave");
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // ItemCD, Seq and ReexmSeq join RID as the columns that reject DBNull. MaxLength = 6
            // mirrors char(6) in the mapping's expected definition, and DataColumn throws when a
            // longer string is stored, so an over-long code fails while the row is being built.
            curDataTable.Columns.Add(new System.Data.DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            curDataTable.Columns.Add(new System.Data.DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            // Can is a string column of at most one character, matching char(1), and it accepts
            // DBNull.
            curDataTable.Columns.Add(new System.Data.DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("WaveSize", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // WaveRslt holds a byte array and pairs with the image column. MaxLength applies only
            // to string columns, so no size limit is set on it here.
            curDataTable.Columns.Add(new System.Data.DataColumn("WaveRslt", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
            // AlbFitt and BFitt are nullable ints placed between WaveRslt and the audit block;
            // their position matters because Rows.Add fills values by position.
            curDataTable.Columns.Add(new System.Data.DataColumn("AlbFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("BFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            CLDataGLWSOnlWave curDBFieldSizeData;
            // Rows follow array order. An empty array gives a sixteen-column table with no rows,
            // and a null array throws at the foreach.
            foreach (CLDataGLWSOnlWave curOri in databuff)
            {
                // The returned object supplies every value in this row, including WaveRslt and all
                // seven audit fields.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // Passes sixteen values by position, in declaration order. Unlike the stamping
                // overload, UpSeq and the Up and Make audit columns are copied from the record, so
                // the audit data already in the records reaches the table.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.RID,
                    curDBFieldSizeData.ItemCD,
                    curDBFieldSizeData.Seq,
                    curDBFieldSizeData.ReexmSeq,
                    curDBFieldSizeData.Can,
                    curDBFieldSizeData.WaveSize,
                    curDBFieldSizeData.WaveRslt,
                    curDBFieldSizeData.AlbFitt,
                    curDBFieldSizeData.BFitt,
                    curDBFieldSizeData.UpSeq,
               　   curDBFieldSizeData.UpDTTM,
              　    curDBFieldSizeData.UpPC,
              　    curDBFieldSizeData.UpStaff,
               　   curDBFieldSizeData.MakeDTTM,
                    curDBFieldSizeData.MakePC,
                    curDBFieldSizeData.MakeStaff);
            }
            // Each row of the returned table holds the values of one record, taken from the object
            // the field-size step returned.
            return curDataTable;
        }

        /// <summary>
        /// GLWSOnlWaveデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSOnlWaveデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSOnlWave[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Same sixteen columns and order as the plain GLWSOnlWave builder. Both tables feed
            // the one mapping, so the two declarations must stay in step.
            DataTable curDataTable = new System.Data.DataTable("GLWSOnlWave");
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            curDataTable.Columns.Add(new System.Data.DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("ReexmSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("WaveSize", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("WaveRslt", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("AlbFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("BFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            CLDataGLWSOnlWave curDBFieldSizeData;
            // Same record walk as the plain overload: array order is kept, and an empty array
            // gives a table with no rows.
            foreach (CLDataGLWSOnlWave curOri in databuff)
            {
                // The nine data values before the audit block come from the returned object; the
                // audit block is built from the parameters.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // The last seven positions form the audit block. UpSeq is set to 0, and updttm,
                // uppc and upstaff are each written twice, first into the Up columns and then into
                // the Make columns, so the update and creation stamps of every row are equal.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.RID,
                    curDBFieldSizeData.ItemCD,
                    curDBFieldSizeData.Seq,
                    curDBFieldSizeData.ReexmSeq,
                    curDBFieldSizeData.Can,
                    curDBFieldSizeData.WaveSize,
                    curDBFieldSizeData.WaveRslt,
                    curDBFieldSizeData.AlbFitt,
                    curDBFieldSizeData.BFitt,
                    0, // UpSeq = 0で初期化する
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }
            // All rows share the same audit stamp and UpSeq 0; the data columns differ by record.
            return curDataTable;
        }

        /// <summary>
        /// CLDbSqlBulkCopy のソースの各カラムとターゲットのカラムとの対応付けを行う。GLWSOnlWave
        /// </summary>
        /// <param name="databuff">ソース データ</param>
        /// <param name="bulkcopy">バルクコピー オブジェクト</param>
        public static void SetBulkCopyColumnMapping
            (this CLDataGLWSOnlWave[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Selects the GLWSOnlWave mapping by the array's element type, without reading the
            // array. The called method sets the destination to GLWSOnlWave and maps all sixteen
            // columns to destination columns of the same name, so any column renamed in either
            // builder must be renamed in that map as well.
            SetBulkCopyColumnMappingForGLWSOnlWave(bulkcopy);
        }

        /// <summary>
        /// CLDbSqlBulkCopy のソースの各カラムとターゲットのカラムとの対応付けを行う。GLWSOnlWave
        /// </summary>
        /// <param name="bulkcopy">バルクコピー オブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLWSOnlWave(CLDbSqlBulkCopy bulkcopy)
        {
            //期待する定義
            //RID	bigint
            //ItemCD	char(6)
            //Seq	int
            //ReexmSeq	int
            //Can	char(1)
            //WaveSize	int
            //WaveRslt	image
            //AlbFitt	int
            //BFitt	int
            //UpSeq	int
            //UpDTTM	datetime
            //UpPC	int
            //UpStaff	int
            //MakeDTTM	datetime
            //MakePC	int
            //MakeStaff	int

            //宛先のテーブル名
            bulkcopy.DestinationTableName = "GLWSOnlWave";

            //マップを作る
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("Seq", "Seq"),
                new KeyValuePair<string, string>("ReexmSeq", "ReexmSeq"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("WaveSize", "WaveSize"),
                new KeyValuePair<string, string>("WaveRslt", "WaveRslt"),
                new KeyValuePair<string, string>("AlbFitt", "AlbFitt"),
                new KeyValuePair<string, string>("BFitt", "BFitt"),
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

        #region GLWSSaveItem

        /// <summary>
        /// GLWSSaveItemデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSSaveItemデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSSaveItem[] databuff)
        {
            // Declares eighteen columns. AppID, ItemCD, SaveSeq and Seq join RID as the columns
            // that reject DBNull, and Rows.Add fills values in this declaration order.
            DataTable curDataTable = new System.Data.DataTable("GLWSSaveItem");
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            // AppID is capped at 18 characters to match char(18); a longer string makes the row
            // add throw ArgumentException.
            curDataTable.Columns.Add(new System.Data.DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            curDataTable.Columns.Add(new System.Data.DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            curDataTable.Columns.Add(new System.Data.DataColumn("SaveSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Rslt allows up to 512 characters and RsltExt up to 16, matching varchar(512) and
            // varchar(16). The length-1 string columns Can, RsltTyp and Adopt pair with char(1).
            curDataTable.Columns.Add(new System.Data.DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltExt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            // RsltCD is the only non-audit int in this table that accepts DBNull.
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Adopt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            CLDataGLWSSaveItem curDBFieldSizeData;
            // Rows follow array order. An empty array yields an eighteen-column table with no
            // rows, and a null array throws at the foreach.
            foreach (CLDataGLWSSaveItem curOri in databuff)
            {
                // Every value, including the string fields checked against MaxLength on add, is
                // read from the returned object rather than from curOri.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // Passes eighteen values by position. The audit block is copied from the record,
                // so UpSeq keeps whatever value the record carried.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.RID,
                    curDBFieldSizeData.AppID,
                    curDBFieldSizeData.ItemCD,
                    curDBFieldSizeData.SaveSeq,
                    curDBFieldSizeData.Seq,
                    curDBFieldSizeData.Can,
                    curDBFieldSizeData.RsltTyp,
                    curDBFieldSizeData.Rslt,
                    curDBFieldSizeData.RsltExt,
                    curDBFieldSizeData.RsltCD,
                    curDBFieldSizeData.Adopt,
                    curDBFieldSizeData.UpSeq,
               　   curDBFieldSizeData.UpDTTM,
              　    curDBFieldSizeData.UpPC,
              　    curDBFieldSizeData.UpStaff,
               　   curDBFieldSizeData.MakeDTTM,
                    curDBFieldSizeData.MakePC,
                    curDBFieldSizeData.MakeStaff);
            }
            // The returned table's column names match the source names in
            // SetBulkCopyColumnMappingForGLWSSaveItem.
            return curDataTable;
        }

        /// <summary>
        /// GLWSSaveItemデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSSaveItemデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSSaveItem[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Same eighteen columns and order as the plain GLWSSaveItem builder; both builders
            // depend on the one mapping.
            DataTable curDataTable = new System.Data.DataTable("GLWSSaveItem");
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("AppID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            curDataTable.Columns.Add(new System.Data.DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            curDataTable.Columns.Add(new System.Data.DataColumn("SaveSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltExt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Adopt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            CLDataGLWSSaveItem curDBFieldSizeData;
            // Same walk as the plain overload: array order is kept, and an empty array gives a
            // table with no rows.
            foreach (CLDataGLWSSaveItem curOri in databuff)
            {
                // Eleven values before the audit block come from the returned object.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // The audit block starts after Adopt. UpSeq is 0, and the stamp fills
                // UpDTTM/UpPC/UpStaff and then MakeDTTM/MakePC/MakeStaff. Example: with uppc = 7,
                // both UpPC and MakePC are 7 in every row.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.RID,
                    curDBFieldSizeData.AppID,
                    curDBFieldSizeData.ItemCD,
                    curDBFieldSizeData.SaveSeq,
                    curDBFieldSizeData.Seq,
                    curDBFieldSizeData.Can,
                    curDBFieldSizeData.RsltTyp,
                    curDBFieldSizeData.Rslt,
                    curDBFieldSizeData.RsltExt,
                    curDBFieldSizeData.RsltCD,
                    curDBFieldSizeData.Adopt,
                    0, // UpSeq = 0で初期化する
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff);
            }
            // Rows differ only in their data columns; every row carries the same audit values.
            return curDataTable;
        }

        /// <summary>
        /// CLDbSqlBulkCopy のソースの各カラムとターゲットのカラムとの対応付けを行う。GLWSSaveItem
        /// </summary>
        /// <param name="databuff">ソース データ</param>
        /// <param name="bulkcopy">バルクコピー オブジェクト</param>
        public static void SetBulkCopyColumnMapping
            (this CLDataGLWSSaveItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Selects the GLWSSaveItem mapping by the array's element type. That method sets the
            // destination to GLWSSaveItem and maps all eighteen columns by identical names, so the
            // builders' column names and this map must change together.
            SetBulkCopyColumnMappingForGLWSSaveItem(bulkcopy);
        }

        /// <summary>
        /// CLDbSqlBulkCopy のソースの各カラムとターゲットのカラムとの対応付けを行う。GLWSSaveItem
        /// </summary>
        /// <param name="bulkcopy">バルクコピー オブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLWSSaveItem(CLDbSqlBulkCopy bulkcopy)
        {
            //期待する定義
            //RID	bigint
            //AppID	char(18)
            //ItemCD	char(6)
            //SaveSeq	int
            //Seq	int
            //Can	char(1)
            //RsltTyp	char(1)
            //Rslt	varchar(512)
            //RsltExt	varchar(16)
            //RsltCD	int
            //Adopt	char(1)
            //UpSeq	int
            //UpDTTM	datetime
            //UpPC	int
            //UpStaff	int
            //MakeDTTM	datetime
            //MakePC	int
            //MakeStaff	int

            //宛先のテーブル名
            bulkcopy.DestinationTableName = "GLWSSaveItem";

            //マップを作る
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("RID", "RID"),
                new KeyValuePair<string, string>("AppID", "AppID"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("SaveSeq", "SaveSeq"),
                new KeyValuePair<string, string>("Seq", "Seq"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("RsltTyp", "RsltTyp"),
                new KeyValuePair<string, string>("Rslt", "Rslt"),
                new KeyValuePair<string, string>("RsltExt", "RsltExt"),
                new KeyValuePair<string, string>("RsltCD", "RsltCD"),
                new KeyValuePair<string, string>("Adopt", "Adopt"),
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

        #region GLWSSeq

        /// <summary>
        /// GLWSSeqデータテーブルを作る
        /// </summary>
        /// <param name="databuff">GLWSSeqデータ</param>
        /// <returns>データテーブル</returns>
        public static System.Data.DataTable ToDataTableForBulkInsert
            (this CLDataGLWSSeq[] databuff)
        {
            // GLWSSeq does not start with RID. Its leading columns AssyDT, WSCD and WSSeq are the
            // only ones that reject DBNull. Thirty-five columns are declared, and Rows.Add fills
            // them in this order.
            DataTable curDataTable = new System.Data.DataTable("GLWSSeq");
            // AssyDT and WSCD are strings capped at 8 and 4 characters; a longer value makes the
            // add throw.
            curDataTable.Columns.Add(new System.Data.DataColumn("AssyDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            curDataTable.Columns.Add(new System.Data.DataColumn("WSCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            curDataTable.Columns.Add(new System.Data.DataColumn("WSSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Here RID accepts DBNull, unlike the GLWSOnlSeq, GLWSOnlWave and GLWSSaveItem tables,
            // where it is the non-null lead column.
            curDataTable.Columns.Add(new System.Data.DataColumn("RID", typeof(long)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("InContSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Snd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("Emg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // CarID and RackID allow up to 10 characters and RackPos up to 4; each of them may be
            // DBNull.
            curDataTable.Columns.Add(new System.Data.DataColumn("CarID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RackID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            curDataTable.Columns.Add(new System.Data.DataColumn("RackPos", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            curDataTable.Columns.Add(new System.Data.DataColumn("LblSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("PrnSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // PrnDTTM is the only DateTime column outside the audit block.
            curDataTable.Columns.Add(new System.Data.DataColumn("PrnDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("RsltSTS", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("DispArea", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            // DispDT is a string column capped at 8 characters, not a DateTime, so it holds text.
            curDataTable.Columns.Add(new System.Data.DataColumn("DispDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            curDataTable.Columns.Add(new System.Data.DataColumn("DispSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("DispTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            curDataTable.Columns.Add(new System.Data.DataColumn("AnaErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            // AnaSeq is declared as a string of at most two characters, unlike DispSeq and
            // ReexmCnt, which are ints.
            curDataTable.Columns.Add(new System.Data.DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            curDataTable.Columns.Add(new System.Data.DataColumn("ReexmCnt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("Unusual", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("Valid", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("FinalValid", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("UserUp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            curDataTable.Columns.Add(new System.Data.DataColumn("QcErrStop", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The audit block begins here, at the end of the column list, with the same names and
            // types as in the other three tables.
            curDataTable.Columns.Add(new System.Data.DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            curDataTable.Columns.Add(new System.Data.DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            CLDataGLWSSeq curDBFieldSizeData;
            // Rows follow array order. An empty array gives a thirty-five-column table with no
            // rows, and a null array throws at the foreach.
            foreach (CLDataGLWSSeq curOri in databuff)
            {
                // All thirty-five values for this row come from the returned object, including the
                // nullable RID.
                curDBFieldSizeData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(curOri);
                // Passes thirty-five values by position, matching the declarations above one for
                // one. UpSeq and the Up and Make audit columns are copied from the record, and
                // inserting a value anywhere in this list shifts every later value into the wrong
                // column.
                curDataTable.Rows.Add(
                    curDBFieldSizeData.AssyDT,
                    curDBFieldSizeData.WSCD,
                    curDBFieldSizeData.WSSeq,
                    curDBFieldSizeData.Can,
                    curDBFieldSizeData.RID,
                    curDBFieldSizeData.InContSeq,
                    curDBFieldSizeData.Snd,
                    curDBFieldSizeData.Emg,
                    curDBFieldSizeData.CarID,
                    curDBFieldSizeData.RackID,
                    curDBFieldSizeData.RackPos,
                    curDBFieldSizeData.LblSTS,
                    curDBFieldSizeData.PrnSTS,
                    curDBFieldSizeData.PrnDTTM,
                    curDBFieldSizeData.RsltSTS,
                    curDBFieldSizeData.DispArea,
                    curDBFieldSizeData.DispDT,
                    curDBFieldSizeData.DispSeq,
                    curDBFieldSizeData.DispTyp,
                    curDBFieldSizeData.AnaErr,
                    curDBFieldSizeData.AnaCD,
                    curDBFieldSizeData.AnaSeq,
                    curDBFieldSizeData.ReexmCnt,
                    curDBFieldSizeData.Unusual,
                    curDBFieldSizeData.Valid,
                    curDBFieldSizeData.FinalValid,
                    curDBFieldSizeData.UserUp,
                    curDBFieldSizeData.QcErrStop,
                    curDBFieldSizeData.UpSeq,
               　   curDBFieldSizeData.UpDTTM,
              　    curDBFieldSizeData.UpPC,
              　    curDBFieldSizeData.UpStaff,
               　   curDBFieldSizeData.MakeDTTM,
                    curDBFieldSizeData.MakePC,
                    curDBFieldSizeData.MakeStaff);
            }
            // The table name is GLWSSeq, and its column names are the ones a bulk-copy map for
            // this table would have to use as source names.
            return curDataTable;
        }

        #endregion

    }
}
