/*
 * Builds DataTables for bulk inserts from arrays of master-table records, and configures a
 * CLDbSqlBulkCopy object to load them. Each ToDataTableForBulkInsert overload declares the columns
 * in a fixed order. It passes every element through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, then adds one row per element with its
 * values listed in that same order. Overloads without audit parameters copy the record's own
 * UpSeq, Up and Make values. Overloads taking updttm, uppc and upstaff set UpSeq to 0 and stamp
 * both the Up and Make columns with the passed values. The mapping methods for GLMstRepItemGr,
 * GLMstRsltCom and GLMstRsltGr set the destination table and map each DataTable column to the
 * destination column of the same name, so the names here must match in both places.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>PostgreSQL専用BulkCopy拡張機能クラス</summary>
    public static partial class CLTrzBulkCopyUtil
    {
        #region CLDataGLMstRepItemGr

        /// <summary>
        ///  BulkCopy用DataTable化
        /// </summary>
        /// <param name="databuff">CLDataGLMstRepItemGr</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PCID</param>
        /// <param name="upstaff">更新医療従事者ID</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRepItemGr[] databuff,
                                                         DateTime updttm, int uppc, int upstaff)
        {
            // The table name equals the destination table set in
            // SetBulkCopyColumnMappingForGLMstRepItemGr. Columns are added in exactly the order
            // the row arrays below fill them, because Rows.Add(object[]) assigns values by
            // position, not by name.
            DataTable tbl = new DataTable("GLMstRepItemGr");
            // RepTyp through MstKindCD are the six columns declared with AllowDBNull = false. An
            // element with a null value for any of them makes Rows.Add throw
            // NoNullAllowedException, which ends the whole conversion.
            tbl.Columns.Add(new DataColumn("RepTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });//int16
            // DataTable enforces MaxLength on string columns, so assigning a four-character string
            // here would make Rows.Add throw ArgumentException. This is why each element is
            // adjusted before its row is added.
            tbl.Columns.Add(new DataColumn("RepCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });//char16
            tbl.Columns.Add(new DataColumn("RepSeq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("ItemGr", typeof(int)) { AllowDBNull = false, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });//char16
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });//char16
            // From Can onward every column allows DBNull, so null values in the record are stored
            // as database NULL rather than rejected.
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("ItemGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });//char64
            tbl.Columns.Add(new DataColumn("Rtn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("Asp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("Emg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("TitlePrint", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            // TitleFontNM has the widest limit in this table at 128 characters. These MaxLength
            // values are what Rows.Add enforces, so they must stay in step with the lengths
            // ToMakeDBFieldSizeStringTbl leaves, or adjusted rows can still be rejected.
            tbl.Columns.Add(new DataColumn("TitleFontNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });//char512
            // TitleX is a decimal column with no precision or scale on the DataTable side, so the
            // table neither rounds nor range-checks it.
            tbl.Columns.Add(new DataColumn("TitleX", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });//dec10.3
            tbl.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            // In this overload the seven audit columns from UpSeq to MakeStaff are not read from
            // the record; the loop fills them from the method's parameters.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32

            // Every row value is read from data, the adjusted result for the current element, not
            // from item, so the size adjustment covers all string columns. For example, with uppc
            // 12 and upstaff 345, each row gets UpSeq 0, UpPC and MakePC 12, UpStaff and MakeStaff
            // 345, and updttm in both UpDTTM and MakeDTTM.
            CLDataGLMstRepItemGr data;
            // A null databuff makes foreach throw NullReferenceException. An empty array returns
            // the table with its 23 columns and no rows. Otherwise each element yields exactly one
            // row, in array order.
            foreach (CLDataGLMstRepItemGr item in databuff)
            {
                //文字列フィールドにおけるフィールドサイズオーバーを自動修正
                data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                //行追加（明示的な指定によるデータ取得）
                tbl.Rows.Add(
                    new object[]{ data.RepTyp,
                                  data.RepCD,
                                  data.RepSeq,
                                  data.ItemGr,
                                  data.ItemCD,
                                  data.MstKindCD,
                                  data.Can,
                                  data.Seq,
                                  data.ItemGrNM,
                                  data.Rtn,
                                  data.Asp,
                                  data.Emg,
                                  data.TitlePrint,
                                  data.TitleFontNM,
                                  data.TitleX,
                                  data.Rsv1,
                                  0,       //★Up+イベントを削除するのでサーバー時刻で記録
                                  updttm,
                                  uppc,
                                  upstaff,
                                  updttm,
                                  uppc,
                                  upstaff });
            }
            // The returned table carries no mapping. The destination and column mapping are set
            // separately on the bulk copy object by SetBulkCopyColumnMapping or
            // SetBulkCopyColumnMappingForGLMstRepItemGr.
            return tbl;
        }

        /// <summary>
        /// PostgreSQL用BulkCopyのマッピング設定を構築
        /// </summary>
        /// <param name="databuff">CLDataGLMstRepItemGr</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstRepItemGr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is never read; it only lets the call be written as an extension on the
            // array, so the overload is chosen by element type. Because it is never dereferenced,
            // a null array also works here.
            SetBulkCopyColumnMappingForGLMstRepItemGr(bulkcopy);
        }

        /// <summary>
        /// PostgreSQL用BulkCopyのマッピング設定を構築(GLMstRepItemGr用：static)
        /// </summary>
        /// <param name="bulkcopy">PostgreSQL用BulkCopyクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstRepItemGr(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name is the same string as the DataTable name built by
            // ToDataTableForBulkInsert for this record type.
            bulkcopy.DestinationTableName = "GLMstRepItemGr";// "dbo"を含めるとエラーになるので注意！

            // Each pair maps a DataTable column to the destination column of the same name,
            // covering all 23 columns. Adding or renaming a column means changing the column list,
            // the row array and this list together.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                    new KeyValuePair<string,string>("RepTyp", "RepTyp"),
                    new KeyValuePair<string,string>("RepCD", "RepCD"),
                    new KeyValuePair<string,string>("RepSeq", "RepSeq"),
                    new KeyValuePair<string,string>("ItemGr", "ItemGr"),
                    new KeyValuePair<string,string>("ItemCD", "ItemCD"),
                    new KeyValuePair<string,string>("MstKindCD", "MstKindCD"),
                    new KeyValuePair<string,string>("Can", "Can"),
                    new KeyValuePair<string,string>("Seq", "Seq"),
                    new KeyValuePair<string,string>("ItemGrNM", "ItemGrNM"),
                    new KeyValuePair<string,string>("Rtn", "Rtn"),
                    new KeyValuePair<string,string>("Asp", "Asp"),
                    new KeyValuePair<string,string>("Emg", "Emg"),
                    new KeyValuePair<string,string>("TitlePrint", "TitlePrint"),
                    new KeyValuePair<string,string>("TitleFontNM", "TitleFontNM"),
                    new KeyValuePair<string,string>("TitleX", "TitleX"),
                    new KeyValuePair<string,string>("Rsv1", "Rsv1"),
                    new KeyValuePair<string,string>("UpSeq", "UpSeq"),
                    new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string,string>("UpPC", "UpPC"),
                    new KeyValuePair<string,string>("UpStaff", "UpStaff"),
                    new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string,string>("MakePC", "MakePC"),
                    new KeyValuePair<string,string>("MakeStaff", "MakeStaff")});
        }
        #endregion

        #region CLDataGLMstRsltCom

        /// <summary>
        ///  PostgreSQL用BulkCopy用DataTable化
        /// </summary>
        /// <param name="databuff">CLDataGLMstRsltCom[]</param>
        /// <returns>PostgreSQL用BulkCopy用DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRsltCom[] databuff)
        {
            // This overload declares the same 16 columns as the one taking updttm, uppc and
            // upstaff, but copies UpSeq through MakeStaff straight from each record.
            DataTable tbl = new DataTable("GLMstRsltCom");
            // RsltComCD is the only column in this table that rejects null; a record with no
            // RsltComCD value makes Rows.Add throw NoNullAllowedException.
            tbl.Columns.Add(new DataColumn("RsltComCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });//int16
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            // Com has the largest limit here at 256 characters. A longer string reaching Rows.Add
            // throws ArgumentException, so the adjustment in the loop must run before the row is
            // added.
            tbl.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });//char512
            tbl.Columns.Add(new DataColumn("FloatCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            // FloatRslt is a decimal column with no precision on the DataTable, so values pass
            // through unrounded.
            tbl.Columns.Add(new DataColumn("FloatRslt", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });//dec10.3
            tbl.Columns.Add(new DataColumn("SectionCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            tbl.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("ForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("BackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // The audit columns allow DBNull, so a record whose audit fields are null is written
            // with NULLs instead of failing.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // data receives the adjusted element, and all 16 row values, including the record's
            // own audit fields, are taken from it.
            CLDataGLMstRsltCom data;
            // A null array throws NullReferenceException here; an empty array yields a table with
            // columns and no rows.
            foreach (CLDataGLMstRsltCom item in databuff)
            {
                //文字列フィールドにおけるフィールドサイズオーバーを自動修正
                data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                //行追加（明示的な指定によるデータ取得）
                tbl.Rows.Add(
                    new object[]{ data.RsltComCD,
                                  data.Can,
                                  data.Com,
                                  data.FloatCom,
                                  data.FloatRslt,
                                  data.SectionCD,
                                  data.Stats,
                                  data.ForeColID,
                                  data.BackColID,
                                  data.UpSeq,
                                  data.UpDTTM,
                                  data.UpPC,
                                  data.UpStaff,
                                  data.MakeDTTM,
                                  data.MakePC,
                                  data.MakeStaff});
            }
            // The table's column names are the sources named in
            // SetBulkCopyColumnMappingForGLMstRsltCom, which serves tables from both overloads.
            return tbl;
        }

        /// <summary>
        ///  BulkCopy用DataTable化
        /// </summary>
        /// <param name="databuff">CLDataGLMstRsltCom[]</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PCID</param>
        /// <param name="upstaff">更新医療従事者ID</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRsltCom[] databuff,
                                                         DateTime updttm, int uppc, int upstaff)
        {
            // Keep this schema identical to the other GLMstRsltCom overload, because a single
            // mapping method serves tables built by either one.
            DataTable tbl = new DataTable("GLMstRsltCom");

            // As in the other overload, RsltComCD must have a value for every record, or Rows.Add
            // throws NoNullAllowedException.
            tbl.Columns.Add(new DataColumn("RsltComCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });//int16
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });//char512
            tbl.Columns.Add(new DataColumn("FloatCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            tbl.Columns.Add(new DataColumn("FloatRslt", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });//dec10.3
            tbl.Columns.Add(new DataColumn("SectionCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            tbl.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("ForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("BackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // From UpSeq on, the record's own audit fields are ignored. The loop writes 0, updttm,
            // uppc and upstaff, repeating the same three values for the Make columns.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // All values before UpSeq come from the adjusted copy, so string limits are met before
            // Rows.Add checks them.
            CLDataGLMstRsltCom data;
            // Each element yields one row in array order; a null array throws
            // NullReferenceException and an empty one returns the bare schema.
            foreach (CLDataGLMstRsltCom item in databuff)
            {
                //文字列フィールドにおけるフィールドサイズオーバーを自動修正
                data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                //行追加（明示的な指定によるデータ取得）
                tbl.Rows.Add(
                    new object[]{ data.RsltComCD,
                                  data.Can,
                                  data.Com,
                                  data.FloatCom,
                                  data.FloatRslt,
                                  data.SectionCD,
                                  data.Stats,
                                  data.ForeColID,
                                  data.BackColID,
                                  0,       //★Up+イベントを削除するのでサーバー時刻で記録
                                  updttm,
                                  uppc,
                                  upstaff,
                                  updttm,
                                  uppc,
                                  upstaff });
            }
            // The rows share identical Up and Make stamps; for example, an updttm passed once is
            // stored in both UpDTTM and MakeDTTM of every row.
            return tbl;
        }

        /// <summary>
        /// PostgreSQL用BulkCopyのマッピング設定を構築
        /// </summary>
        /// <param name="databuff">CLDataGLMstRsltCom</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstRsltCom[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Only the element type of databuff matters; the array is not read, so the mapping can
            // be set before or after the table is built.
            SetBulkCopyColumnMappingForGLMstRsltCom(bulkcopy);
        }

        /// <summary>
        /// PostgreSQL用BulkCopyのマッピング設定を構築(GLMstRsltCom用：static)
        /// </summary>
        /// <param name="bulkcopy">PostgreSQL用BulkCopyクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstRsltCom(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name matches the DataTable name "GLMstRsltCom" used by both
            // conversion overloads.
            bulkcopy.DestinationTableName = "GLMstRsltCom";// "dbo"を含めるとエラーになるので注意！

            // These 16 pairs list every column of both GLMstRsltCom tables under identical source
            // and destination names. A column missing from this list would not be mapped by this
            // call.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                    new KeyValuePair<string,string>("RsltComCD", "RsltComCD"),
                    new KeyValuePair<string,string>("Can", "Can"),
                    new KeyValuePair<string,string>("Com", "Com"),
                    new KeyValuePair<string,string>("FloatCom", "FloatCom"),
                    new KeyValuePair<string,string>("FloatRslt", "FloatRslt"),
                    new KeyValuePair<string,string>("SectionCD", "SectionCD"),
                    new KeyValuePair<string,string>("Stats", "Stats"),
                    new KeyValuePair<string,string>("ForeColID", "ForeColID"),
                    new KeyValuePair<string,string>("BackColID", "BackColID"),
                    new KeyValuePair<string,string>("UpSeq", "UpSeq"),
                    new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string,string>("UpPC", "UpPC"),
                    new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                    new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string,string>("MakePC", "MakePC"),
                    new KeyValuePair<string,string>("MakeStaff", "MakeStaff")});
        }
        #endregion

        #region CLDataGLMstRsltGr

        /// <summary>
        ///  PostgreSQL用BulkCopy用DataTable化
        /// </summary>
        /// <param name="databuff">CLDataGLMstRsltGr[]</param>
        /// <returns>PostgreSQL用BulkCopy用DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRsltGr[] databuff)
        {
            // This overload copies all 22 values, including the audit fields, from each record.
            DataTable tbl = new DataTable("GLMstRsltGr");
            // RsltGrCD and InpKey are the only two columns that reject null; a record missing
            // either makes Rows.Add throw NoNullAllowedException.
            tbl.Columns.Add(new DataColumn("RsltGrCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });//int32
            // InpKey is limited to 10 characters, so an unadjusted 11-character key would make
            // Rows.Add throw ArgumentException.
            tbl.Columns.Add(new DataColumn("InpKey", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });//char160
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("RsltGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });//char64
            tbl.Columns.Add(new DataColumn("ConvFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("CommaFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("RsltComFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("PermitFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("RsltFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            // Rslt has the table's widest limit at 512 characters.
            tbl.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            tbl.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("AddComCD1Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("AddComCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            tbl.Columns.Add(new DataColumn("AddComCD2Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("AddComCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            // The audit columns allow DBNull, so null audit fields in the record become NULLs in
            // the row.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // Each row is built from data, the adjusted element, so every string column is within
            // its MaxLength when added.
            CLDataGLMstRsltGr data;
            // A null array throws NullReferenceException; an empty one returns the 22-column table
            // with no rows.
            foreach (CLDataGLMstRsltGr item in databuff)
            {
                //文字列フィールドにおけるフィールドサイズオーバーを自動修正
                data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                //行追加（明示的な指定によるデータ取得）
                tbl.Rows.Add(
                    new object[]{ data.RsltGrCD,
                                  data.InpKey,
                                  data.Can,
                                  data.RsltGrNM,
                                  data.ConvFlg,
                                  data.CommaFlg,
                                  data.RsltComFlg,
                                  data.PermitFlg,
                                  data.RsltFlg,
                                  data.Rslt,
                                  data.RsltCD,
                                  data.AddComCD1Conv,
                                  data.AddComCD1,
                                  data.AddComCD2Conv,
                                  data.AddComCD2,
                                  data.UpSeq,
                                  data.UpDTTM,
                                  data.UpPC,
                                  data.UpStaff,
                                  data.MakeDTTM,
                                  data.MakePC,
                                  data.MakeStaff});
            }
            // The column names returned here are the sources listed in
            // SetBulkCopyColumnMappingForGLMstRsltGr.
            return tbl;
        }

        /// <summary>
        ///  BulkCopy用DataTable化
        /// </summary>
        /// <param name="databuff">CLDataGLMstRsltGr</param>
        /// <param name="updttm">更新日時</param>
        /// <param name="uppc">更新PCID</param>
        /// <param name="upstaff">更新医療従事者ID</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstRsltGr[] databuff,
                                                         DateTime updttm, int uppc, int upstaff)
        {
            // The schema must stay identical to the other GLMstRsltGr overload, because one
            // mapping method serves tables from both.
            DataTable tbl = new DataTable("GLMstRsltGr");
            // As above, RsltGrCD and InpKey must carry values or Rows.Add throws
            // NoNullAllowedException.
            tbl.Columns.Add(new DataColumn("RsltGrCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("InpKey", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });//char160
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("RsltGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });//char64
            tbl.Columns.Add(new DataColumn("ConvFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("CommaFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("RsltComFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("PermitFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("RsltFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            tbl.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("AddComCD1Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("AddComCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            tbl.Columns.Add(new DataColumn("AddComCD2Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            tbl.Columns.Add(new DataColumn("AddComCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });//char16
            // The seven audit columns are filled from the parameters, not the record: UpSeq 0,
            // then updttm, uppc and upstaff for both the Up and Make groups.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // Only the first 15 row values come from the adjusted element; the rest are the fixed
            // audit values.
            CLDataGLMstRsltGr data;
            // A null array throws NullReferenceException; an empty one gives columns with no rows.
            foreach (CLDataGLMstRsltGr item in databuff)
            {
                //文字列フィールドにおけるフィールドサイズオーバーを自動修正
                data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                //行追加（明示的な指定によるデータ取得）
                tbl.Rows.Add(
                    new object[]{ data.RsltGrCD,
                                  data.InpKey,
                                  data.Can,
                                  data.RsltGrNM,
                                  data.ConvFlg,
                                  data.CommaFlg,
                                  data.RsltComFlg,
                                  data.PermitFlg,
                                  data.RsltFlg,
                                  data.Rslt,
                                  data.RsltCD,
                                  data.AddComCD1Conv,
                                  data.AddComCD1,
                                  data.AddComCD2Conv,
                                  data.AddComCD2,
                                  0,       //★Up+イベントを削除するのでサーバー時刻で記録
                                  updttm,
                                  uppc,
                                  upstaff,
                                  updttm,
                                  uppc,
                                  upstaff });
            }
            // Every row in the table carries the same audit values. For example, with uppc 7, both
            // UpPC and MakePC are 7 in each row.
            return tbl;
        }

        /// <summary>
        /// PostgreSQL用BulkCopyのマッピング設定を構築
        /// </summary>
        /// <param name="databuff">CLDataGLMstRsltGr</param>
        /// <param name="bulkcopy">CLDbSqlBulkCopy</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstRsltGr[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is unused and never dereferenced; it only selects this overload by element
            // type, so a null array is accepted.
            SetBulkCopyColumnMappingForGLMstRsltGr(bulkcopy);
        }

        /// <summary>
        /// PostgreSQL用BulkCopyのマッピング設定を構築(GLMstRsltGr用：static)
        /// </summary>
        /// <param name="bulkcopy">PostgreSQL用BulkCopyクラス</param>
        public static void SetBulkCopyColumnMappingForGLMstRsltGr(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination name is the same string as the DataTable name built by both
            // GLMstRsltGr conversion overloads.
            bulkcopy.DestinationTableName = "GLMstRsltGr";// "dbo"を含めるとエラーになるので注意！

            // These 22 pairs cover every column of the GLMstRsltGr tables in declaration order
            // under unchanged names. Renaming a column requires changing the schema, both row
            // arrays and this list together.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                    new KeyValuePair<string,string>("RsltGrCD", "RsltGrCD"),
                    new KeyValuePair<string,string>("InpKey", "InpKey"),
                    new KeyValuePair<string,string>("Can", "Can"),
                    new KeyValuePair<string,string>("RsltGrNM", "RsltGrNM"),
                    new KeyValuePair<string,string>("ConvFlg", "ConvFlg"),
                    new KeyValuePair<string,string>("CommaFlg", "CommaFlg"),
                    new KeyValuePair<string,string>("RsltComFlg", "RsltComFlg"),
                    new KeyValuePair<string,string>("PermitFlg", "PermitFlg"),
                    new KeyValuePair<string,string>("RsltFlg", "RsltFlg"),
                    new KeyValuePair<string,string>("Rslt", "Rslt"),
                    new KeyValuePair<string,string>("RsltCD", "RsltCD"),
                    new KeyValuePair<string,string>("AddComCD1Conv", "AddComCD1Conv"),
                    new KeyValuePair<string,string>("AddComCD1", "AddComCD1"),
                    new KeyValuePair<string,string>("AddComCD2Conv", "AddComCD2Conv"),
                    new KeyValuePair<string,string>("AddComCD2", "AddComCD2"),
                    new KeyValuePair<string,string>("UpSeq", "UpSeq"),
                    new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string,string>("UpPC", "UpPC"),
                    new KeyValuePair<string,string>("UpStaff", "UpStaff"),
                    new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string,string>("MakePC", "MakePC"),
                    new KeyValuePair<string,string>("MakeStaff", "MakeStaff")});
        }
        #endregion

        #region CLDataGLMstSection

        /// <summary>
        ///  PostgreSQL用BulkCopy用DataTable化
        /// </summary>
        /// <param name="databuff">CLDataGLMstSection[]</param>
        /// <returns>PostgreSQL用BulkCopy用DataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstSection[] databuff)
        {
            // This overload copies all 12 values, audit fields included, from each adjusted
            // record.
            DataTable tbl = new DataTable("GLMstSection");
            // SectionCD is the only column that rejects null and is limited to 2 characters. A
            // null value throws NoNullAllowedException, and a longer one throws ArgumentException
            // in Rows.Add.
            tbl.Columns.Add(new DataColumn("SectionCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });//char16
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });//int16
            // The three name columns are limited to 32, 64 and 64 characters; values beyond these
            // limits are rejected by Rows.Add unless adjusted first.
            tbl.Columns.Add(new DataColumn("SectionANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });//char64
            tbl.Columns.Add(new DataColumn("SectionPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });//char128
            tbl.Columns.Add(new DataColumn("SectionFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });//char128
            // The audit columns allow DBNull, so records without audit values still produce rows,
            // with NULLs in those columns.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });//DateTime
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });//int32
            // data holds the adjusted element, and all 12 row values are read from it in column
            // order.
            CLDataGLMstSection data;
            // A null array throws NullReferenceException; an empty one returns the 12-column table
            // with no rows.
            foreach (CLDataGLMstSection item in databuff)
            {
                //文字列フィールドにおけるフィールドサイズオーバーを自動修正
                data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(item);
                //行追加（明示的な指定によるデータ取得）
                tbl.Rows.Add(
                    new object[]{ data.SectionCD,
                                  data.Can,
                                  data.SectionANM,
                                  data.SectionPNM,
                                  data.SectionFNM,
                                  data.UpSeq,
                                  data.UpDTTM,
                                  data.UpPC,
                                  data.UpStaff,
                                  data.MakeDTTM,
                                  data.MakePC,
                                  data.MakeStaff});
            }
            // The table name "GLMstSection" is the only target information returned; a caller
            // loading it must set the bulk copy's destination and mapping itself.
            return tbl;
        }
        #endregion
    }
}
