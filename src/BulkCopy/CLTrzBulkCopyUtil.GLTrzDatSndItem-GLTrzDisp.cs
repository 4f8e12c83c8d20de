/*
 * Builds DataTable objects for bulk inserts into GLTrzDatSndItem, GLTrzDatSndRep and GLTrzDisp
 * from arrays of in-memory records, and sets up a CLDbSqlBulkCopy with the matching destination
 * table and column-name pairs. Each ToDataTableForBulkInsert adds the columns in a fixed order and
 * then adds one row per record. The row values come from the object that the record's
 * ToMakeDBFieldSizeStringTbl returns. Overloads that take updttm, uppc and upstaff ignore the
 * record's audit fields: they write those arguments into both the update and the creation columns
 * and set UpSeq to 0. The mapping methods register the same names as the columns built here, so a
 * column rename has to be made in both places.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// バルクコピーユーティリティ
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region "送り状明細テーブル"

        /// <summary>
        /// [GLTrzDatSndItem]のデータコレクションからDataTableを生成します。
        /// </summary>
        /// <param name="databuff">送り状明細</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">更新作業者</param>
        /// <returns>[GLTrzDatSndItem]に対応したDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzDatSndItem[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // Columns are added in exactly the order of the value array built in the loop below.
            // Rows.Add with an object array assigns values by position, not by name, so the 15
            // columns here must line up with the 15 values in each row.
            DataTable table = new DataTable("GLTrzDatSndItem");

            //列定義を追加
            table.Columns.Add(new DataColumn("AppID", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            // AppID, RID, ItemCD and Seq have AllowDBNull false, so the DataTable rejects a row
            // with DBNull in any of them when that row is added, before any database work starts.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            // The DataTable checks MaxLength on string columns, so an ItemCD longer than 6
            // characters makes Rows.Add throw instead of being shortened. Values must already fit
            // when they reach the loop below.
            table.Columns.Add(new DataColumn("ItemCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            table.Columns.Add(new DataColumn("Seq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            // Can and Snd are nullable one-character text columns. A null at their position in the
            // value array leaves the column at its default, which is DBNull because no
            // DefaultValue is set.
            table.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("SndCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // Values are converted to the column's DataType on Rows.Add. A SndDTTM value that
            // cannot be converted to DateTime throws there.
            table.Columns.Add(new DataColumn("SndDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // UpSeq through MakeStaff are the audit columns. In this overload the loop fills them
            // from the method arguments, not from the record.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // MakeDTTM, MakePC and MakeStaff get the same three arguments as UpDTTM, UpPC and
            // UpStaff, so each row built here carries identical creation and update stamps.
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //行データの追加
            CLDataGLTrzDatSndItem _tmp;
            // An empty array returns a table that has its columns and no rows. A null array makes
            // foreach throw NullReferenceException before any row is added.
            foreach (CLDataGLTrzDatSndItem _d in databuff)
            {
                // Row values are read from the object that ToMakeDBFieldSizeStringTbl returns, not
                // from _d. Whatever that call does to the record is therefore what reaches the
                // table. _tmp is overwritten on every pass.
                _tmp = _d.ToMakeDBFieldSizeStringTbl();

                // The order is AppID, RID, ItemCD, Seq, Can, Snd, SndCnt and SndDTTM, then seven
                // audit values. With updttm = T, uppc = 3 and upstaff = 12, every row ends in 0,
                // T, 3, 12, T, 3, 12, whatever audit values the record held.
                table.Rows.Add(new object[] { _tmp.AppID, _tmp.RID, _tmp.ItemCD, _tmp.Seq, _tmp.Can, _tmp.Snd, _tmp.SndCnt, _tmp.SndDTTM, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }

            // The returned table names no destination of its own. The destination table and column
            // pairs are set on the bulk copy object by SetBulkCopyColumnMapping for the same
            // record type.
            return table;
        }

        /// <summary>
        /// [CLDataGLTrzDatSndItem]のバルクコピー先列名-入力列名対応を設定します。
        /// </summary>
        /// <param name="databuff">送り状明細</param>
        /// <param name="bulkcopy">バルクコピーオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzDatSndItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array only lets this overload be picked through extension-method syntax, because
            // the mapping depends on the record type and not on the records. The delegate sets the
            // destination to GLTrzDatSndItem and registers 15 pairs, one per column above, in the
            // same order. Each pair has the same name on both sides, so it does not matter which
            // side CLDbSqlBulkCopy treats as source.
            SetBulkCopyColumnMappingForGLTrzDatSndItem(bulkcopy);
        }

        /// <summary>
        /// [CLDataGLTrzDatSndItem]のバルクコピー先列名-入力列名対応を設定します。
        /// </summary>
        /// <param name="bulkcopy">バルクコピーオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLTrzDatSndItem(CLDbSqlBulkCopy bulkcopy)
        {
            //コピー対象テーブル名
            bulkcopy.DestinationTableName = "GLTrzDatSndItem";

            //列名のマッピングを追加
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{    
                                                new KeyValuePair<string, string>("AppID", "AppID"),
                                                new KeyValuePair<string, string>("RID", "RID"),
                                                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                                                new KeyValuePair<string, string>("Seq", "Seq"),
                                                new KeyValuePair<string, string>("Can", "Can"),
                                                new KeyValuePair<string, string>("Snd", "Snd"),
                                                new KeyValuePair<string, string>("SndCnt", "SndCnt"),
                                                new KeyValuePair<string, string>("SndDTTM", "SndDTTM"),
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

        #region "送り状報告テーブル"

        /// <summary>
        /// [GLTrzDatSndRep]のデータコレクションからDataTableを生成します。
        /// </summary>
        /// <param name="databuff">送り状報告</param>
        /// <returns>[GLTrzDatSndRep]に対応したDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzDatSndRep[] databuff)
        {
            // This overload copies every value from the record, audit fields included, so the
            // record's own UpSeq, UpDTTM, UpPC, UpStaff and Make values are what get stored. Its
            // 16 columns follow the order of the value array at the Rows.Add call below.
            DataTable table = new DataTable("GLTrzDatSndRep");

            //列定義を追加
            table.Columns.Add(new DataColumn("AppID", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            // RID is a non-null Int64. A value outside the Int64 range, or one that cannot be
            // converted, throws when the row is added.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            // RepTyp (1 character) and RepCD (3 characters) reject DBNull like AppID and RID.
            // These four are the only non-null columns in this table.
            table.Columns.Add(new DataColumn("RepTyp", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("RepCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("SndCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("SndDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // RepSTS sits between SndDTTM and the audit columns, so each audit column is one
            // position later than in GLTrzDatSndItem. Both value arrays for this table follow that
            // shift.
            table.Columns.Add(new DataColumn("RepSTS", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // From UpSeq onward, this overload takes every value from the record. A record whose
            // audit fields were never set passes whatever they hold straight into the table.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //行データの追加
            CLDataGLTrzDatSndRep _tmp;
            // An empty array yields a table with columns and no rows. A null array throws
            // NullReferenceException at the foreach.
            foreach (CLDataGLTrzDatSndRep _d in databuff)
            {
                // As in the other loops, row values come from the object
                // ToMakeDBFieldSizeStringTbl returns, not from the stored record.
                _tmp = _d.ToMakeDBFieldSizeStringTbl();

                // There are sixteen values in column order. Positions 10 to 16 are the record's
                // UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff, taken from the
                // converted object.
                table.Rows.Add(new object[] { _tmp.AppID, _tmp.RID, _tmp.RepTyp, _tmp.RepCD, _tmp.Can, _tmp.Snd, _tmp.SndCnt, _tmp.SndDTTM, _tmp.RepSTS, _tmp.UpSeq, _tmp.UpDTTM, _tmp.UpPC, _tmp.UpStaff, _tmp.MakeDTTM, _tmp.MakePC, _tmp.MakeStaff });
            }

            // The caller gets the table with every record as a row. A length, null or type
            // violation in any record throws before this point, so either no table is returned or
            // all rows were added.
            return table;
        }

        /// <summary>
        /// [GLTrzDatSndRep]のデータコレクションからDataTableを生成します。
        /// </summary>
        /// <param name="databuff">送り状報告</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">更新作業者</param>
        /// <returns>[GLTrzDatSndRep]に対応したDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzDatSndRep[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // This builds the same 16 columns as the overload above, and only the source of the
            // audit values differs. Any column change has to be made in both overloads and in
            // SetBulkCopyColumnMappingForGLTrzDatSndRep.
            DataTable table = new DataTable("GLTrzDatSndRep");

            //列定義を追加
            table.Columns.Add(new DataColumn("AppID", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            table.Columns.Add(new DataColumn("RepTyp", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // RepCD is limited to 3 characters, and a longer value makes Rows.Add throw.
            table.Columns.Add(new DataColumn("RepCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("SndCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("SndDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            // RepSTS is a nullable one-character text column that the record supplies in both
            // overloads.
            table.Columns.Add(new DataColumn("RepSTS", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // In this overload the loop writes UpSeq through MakeStaff from the arguments instead
            // of the record.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //行データの追加
            CLDataGLTrzDatSndRep _tmp;
            // The same empty-array and null-array behaviour as the other loops applies.
            foreach (CLDataGLTrzDatSndRep _d in databuff)
            {
                // The converted object supplies only the first nine values here, and the rest come
                // from the arguments.
                _tmp = _d.ToMakeDBFieldSizeStringTbl();

                // Nine record values are followed by 0 for UpSeq and the three arguments twice.
                // For example, updttm = T, uppc = 5 and upstaff = 40 give a row ending RepSTS, 0,
                // T, 5, 40, T, 5, 40.
                table.Rows.Add(new object[] { _tmp.AppID, _tmp.RID, _tmp.RepTyp, _tmp.RepCD, _tmp.Can, _tmp.Snd, _tmp.SndCnt, _tmp.SndDTTM, _tmp.RepSTS, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }

            // Rows in the returned table share one creation and update stamp.
            return table;
        }

        /// <summary>
        /// [CLDataGLTrzDatSndRep]のバルクコピー先列名-入力列名対応を設定します。
        /// </summary>
        /// <param name="databuff">送り状報告</param>
        /// <param name="bulkcopy">バルクコピーオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzDatSndRep[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array only selects this overload, and the delegate sets the destination to
            // GLTrzDatSndRep. It registers 16 identical name pairs in the column order used by
            // both GLTrzDatSndRep table builders, including RepSTS.
            SetBulkCopyColumnMappingForGLTrzDatSndRep(bulkcopy);
        }

        /// <summary>
        /// [CLDataGLTrzDatSndRep]のバルクコピー先列名-入力列名対応を設定します。
        /// </summary>
        /// <param name="bulkcopy">バルクコピーオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLTrzDatSndRep(CLDbSqlBulkCopy bulkcopy)
        {
            //コピー対象テーブル名
            bulkcopy.DestinationTableName = "GLTrzDatSndRep";

            //列名のマッピングを追加
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{    
                                                new KeyValuePair<string, string>("AppID", "AppID"),
                                                new KeyValuePair<string, string>("RID", "RID"),
                                                new KeyValuePair<string, string>("RepTyp", "RepTyp"),
                                                new KeyValuePair<string, string>("RepCD", "RepCD"),
                                                new KeyValuePair<string, string>("Can", "Can"),
                                                new KeyValuePair<string, string>("Snd", "Snd"),
                                                new KeyValuePair<string, string>("SndCnt", "SndCnt"),
                                                new KeyValuePair<string, string>("SndDTTM", "SndDTTM"),
                                                new KeyValuePair<string, string>("RepSTS", "RepSTS"),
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

        #region "ディスパッチ情報テーブル"

        /// <summary>
        /// [GLTrzDisp]のデータコレクションからDataTableを生成します。
        /// </summary>
        /// <param name="databuff">ディスパッチ情報</param>
        /// <returns>[GLTrzDisp]に対応したDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzDisp[] databuff)
        {
            // GLTrzDisp has 32 columns, and the value array at Rows.Add below must list 32 values
            // in this order. DispArea, DispDT and DispSeq are the only columns that reject DBNull.
            DataTable table = new DataTable("GLTrzDisp");

            //列定義を追加
            table.Columns.Add(new DataColumn("DispArea", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            // DispDT is held as text of at most 8 characters, not as DateTime. A longer string
            // makes Rows.Add throw.
            table.Columns.Add(new DataColumn("DispDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("DispSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            table.Columns.Add(new DataColumn("DispTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            // SID and ErrMsg allow up to 64 characters each. Both are nullable.
            table.Columns.Add(new DataColumn("SID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // Unlike in the two send tables, RID here allows DBNull, so a record without an RID
            // can still be added.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("CarID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("ReDispFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ParentRackID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            // ParentRackPos is limited to 2 characters while RackPos allows 4. The two limits
            // differ, so a value that fits one position column may not fit the other.
            table.Columns.Add(new DataColumn("ParentRackPos", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("RackID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("RackPos", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("Err", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ErrMsg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PrnSTS", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // PrnDTTM is the only DateTime column before the audit columns in this table. A value
            // that cannot be converted to DateTime throws on Rows.Add.
            table.Columns.Add(new DataColumn("PrnDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("ForceFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // ForceVol is a text column of up to 10 characters, not a numeric one, so the record's
            // value goes in as a string.
            table.Columns.Add(new DataColumn("ForceVol", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("MatFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ItemCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // Items sets no MaxLength, so it keeps the default of -1 and the DataTable applies no
            // length limit to it. Any limit comes from the database column alone.
            table.Columns.Add(new DataColumn("Items", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false });
            // FreeArea allows up to 512 characters, the largest fixed limit in this table.
            table.Columns.Add(new DataColumn("FreeArea", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            table.Columns.Add(new DataColumn("Rsv", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq through MakeStaff are the audit columns. This overload takes them from the
            // record, and the overload below replaces them with arguments.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //行データの追加
            CLDataGLTrzDisp _tmp;
            // An empty array gives an empty table, and a null array throws NullReferenceException
            // at the foreach.
            foreach (CLDataGLTrzDisp _d in databuff)
            {
                // Values come from the object returned by ToMakeDBFieldSizeStringTbl, not from _d
                // itself.
                _tmp = _d.ToMakeDBFieldSizeStringTbl();

                // The 25 record fields run from DispArea to Rsv, followed by the record's seven
                // audit fields. The total of 32 must match the columns above one for one.
                table.Rows.Add(new object[] { _tmp.DispArea, _tmp.DispDT, _tmp.DispSeq, _tmp.DispTyp, _tmp.SID, _tmp.RID, _tmp.InContSeq, _tmp.CarID, _tmp.ReDispFlg, _tmp.ParentRackID, _tmp.ParentRackPos, _tmp.RackID, _tmp.RackPos, _tmp.Err, _tmp.ErrMsg, _tmp.Snd, _tmp.PrnSTS, _tmp.PrnDTTM, _tmp.ForceFlg, _tmp.ForceVol, _tmp.MatFlg, _tmp.ItemCnt, _tmp.Items, _tmp.FreeArea, _tmp.Rsv, _tmp.UpSeq, _tmp.UpDTTM, _tmp.UpPC, _tmp.UpStaff, _tmp.MakeDTTM, _tmp.MakePC, _tmp.MakeStaff });
            }

            // Every record has been added as a row, or an earlier Rows.Add threw and no table is
            // returned.
            return table;
        }

        /// <summary>
        /// [GLTrzDisp]のデータコレクションからDataTableを生成します。
        /// </summary>
        /// <param name="databuff">ディスパッチ情報</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新端末</param>
        /// <param name="upstaff">更新作業者</param>
        /// <returns>[GLTrzDisp]に対応したDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzDisp[] databuff, System.DateTime updttm, int uppc, int upstaff)
        {
            // This builds the same 32 columns as the overload above. A column change has to be
            // made in both overloads and in SetBulkCopyColumnMappingForGLTrzDisp.
            DataTable table = new DataTable("GLTrzDisp");

            //列定義を追加
            table.Columns.Add(new DataColumn("DispArea", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            // DispDT is again limited to 8 characters and cannot be null.
            table.Columns.Add(new DataColumn("DispDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            table.Columns.Add(new DataColumn("DispSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            table.Columns.Add(new DataColumn("DispTyp", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("SID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // RID stays nullable in this overload as well.
            table.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("CarID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("ReDispFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ParentRackID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("ParentRackPos", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("RackID", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("RackPos", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("Err", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ErrMsg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PrnSTS", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("PrnDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("ForceFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ForceVol", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            table.Columns.Add(new DataColumn("MatFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ItemCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // Items has no MaxLength here either, so the DataTable puts no length check on it.
            table.Columns.Add(new DataColumn("Items", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("FreeArea", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            table.Columns.Add(new DataColumn("Rsv", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // In this overload the loop fills UpSeq through MakeStaff from the arguments, not from
            // the record.
            table.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            //行データの追加
            CLDataGLTrzDisp _tmp;
            // An empty array returns a table with columns and no rows, and a null array throws at
            // the foreach.
            foreach (CLDataGLTrzDisp _d in databuff)
            {
                // Only the first 25 values are read from the converted object in this overload.
                _tmp = _d.ToMakeDBFieldSizeStringTbl();

                // The 25 record values, DispArea to Rsv, are followed by 0, updttm, uppc, upstaff,
                // updttm, uppc, upstaff. With updttm = T, uppc = 2 and upstaff = 9, each row ends
                // Rsv, 0, T, 2, 9, T, 2, 9.
                table.Rows.Add(new object[] { _tmp.DispArea, _tmp.DispDT, _tmp.DispSeq, _tmp.DispTyp, _tmp.SID, _tmp.RID, _tmp.InContSeq, _tmp.CarID, _tmp.ReDispFlg, _tmp.ParentRackID, _tmp.ParentRackPos, _tmp.RackID, _tmp.RackPos, _tmp.Err, _tmp.ErrMsg, _tmp.Snd, _tmp.PrnSTS, _tmp.PrnDTTM, _tmp.ForceFlg, _tmp.ForceVol, _tmp.MatFlg, _tmp.ItemCnt, _tmp.Items, _tmp.FreeArea, _tmp.Rsv, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }

            // Every returned row carries the same creation and update stamp and an UpSeq of 0.
            return table;
        }

        /// <summary>
        /// [CLDataGLTrzDisp]のバルクコピー先列名-入力列名対応を設定します。
        /// </summary>
        /// <param name="databuff">ディスパッチ情報</param>
        /// <param name="bulkcopy">バルクコピーオブジェクト</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLTrzDisp[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The array only selects this overload, and the delegate sets the destination to
            // GLTrzDisp. It registers 32 identical name pairs, one for each column built by both
            // GLTrzDisp table builders, so a column added there needs a pair here too.
            SetBulkCopyColumnMappingForGLTrzDisp(bulkcopy);
        }

        /// <summary>
        /// [CLDataGLTrzDisp]のバルクコピー先列名-入力列名対応を設定します。
        /// </summary>
        /// <param name="bulkcopy">バルクコピーオブジェクト</param>
        public static void SetBulkCopyColumnMappingForGLTrzDisp(CLDbSqlBulkCopy bulkcopy)
        {
            //コピー対象テーブル名
            bulkcopy.DestinationTableName = "GLTrzDisp";

            //列名のマッピングを追加
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{    
                                                new KeyValuePair<string, string>("DispArea", "DispArea"),
                                                new KeyValuePair<string, string>("DispDT", "DispDT"),
                                                new KeyValuePair<string, string>("DispSeq", "DispSeq"),
                                                new KeyValuePair<string, string>("DispTyp", "DispTyp"),
                                                new KeyValuePair<string, string>("SID", "SID"),
                                                new KeyValuePair<string, string>("RID", "RID"),
                                                new KeyValuePair<string, string>("InContSeq", "InContSeq"),
                                                new KeyValuePair<string, string>("CarID", "CarID"),
                                                new KeyValuePair<string, string>("ReDispFlg", "ReDispFlg"),
                                                new KeyValuePair<string, string>("ParentRackID", "ParentRackID"),
                                                new KeyValuePair<string, string>("ParentRackPos", "ParentRackPos"),
                                                new KeyValuePair<string, string>("RackID", "RackID"),
                                                new KeyValuePair<string, string>("RackPos", "RackPos"),
                                                new KeyValuePair<string, string>("Err", "Err"),
                                                new KeyValuePair<string, string>("ErrMsg", "ErrMsg"),
                                                new KeyValuePair<string, string>("Snd", "Snd"),
                                                new KeyValuePair<string, string>("PrnSTS", "PrnSTS"),
                                                new KeyValuePair<string, string>("PrnDTTM", "PrnDTTM"),
                                                new KeyValuePair<string, string>("ForceFlg", "ForceFlg"),
                                                new KeyValuePair<string, string>("ForceVol", "ForceVol"),
                                                new KeyValuePair<string, string>("MatFlg", "MatFlg"),
                                                new KeyValuePair<string, string>("ItemCnt", "ItemCnt"),
                                                new KeyValuePair<string, string>("Items", "Items"),
                                                new KeyValuePair<string, string>("FreeArea", "FreeArea"),
                                                new KeyValuePair<string, string>("Rsv", "Rsv"),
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
