/*
 * Converts arrays of CLDataGLMstAna and CLDataGLMstAnaErrConv records into DataTables for a
 * CLDbSqlBulkCopy write, and points that bulk copy at the matching destination table and columns.
 * Each builder declares typed columns with nullability and string length limits. It then passes
 * every element through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds one row
 * per element from the returned object. The stamped builders ignore the records' own audit fields:
 * they write 0 to UpSeq and the caller's time, client ID and staff ID to both the Up and Make
 * groups. The column mapping methods pair each DataTable column with the identically named
 * destination column, so builder and mapping must list the same names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;


namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// データベースの定義情報 ⇔ CLData***** クラスの変換
    /// 自動生成されているので変更しないでください。
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// GLMstAnaをSqlBulkCopyで書き込むためのDataTableへ変換
        /// </summary>
        /// <param name="databuff">変換元データ</param>
        /// <param name="updttm">UpdDTTMに設定する時刻</param>
        /// <param name="uppc">UpdPCに設定するクライアントID</param>
        /// <param name="upstaff">UpdStaffに設定する更新者ID</param>
        /// <returns>SqlBulkCopyで書き込むためのDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAna[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The table is named after the destination table. Columns are added in the exact order
            // the row arrays below fill them, because Rows.Add assigns values by position, not by
            // name.
            DataTable tbl = new DataTable("GLMstAna");

            // AnaCD and AnaSeq are the only columns here with AllowDBNull false. With a MaxLength
            // set, the DataTable checks each string as the row is added, so a missing key or an
            // overlong string throws inside Rows.Add rather than later at the server. For example,
            // a five-character AnaCD fails against the limit of 4.
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AnaNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("OnlProtocolCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("MatRule", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Integer, DateTime and decimal columns carry no MaxLength, since that limit only
            // applies to string columns.
            tbl.Columns.Add(new DataColumn("WsSeqInterval", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("AnaSnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ModuleNMSpace", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("ModuleNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("BarDidit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("BarStartPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("BarLen", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            tbl.Columns.Add(new DataColumn("OnlErrMode", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("DeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ReOpen", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Rcv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // The Up and Make audit columns end the schema. This overload fills them from its
            // parameters, not from the records.
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Holds the object returned for the current element. Every row value is read from it,
            // never from the loop variable directly.
            CLDataGLMstAna strtbl;

            // An empty array skips the loop and returns a table with all 27 columns and no rows. A
            // null array throws NullReferenceException when the foreach starts.
            foreach (var data in databuff)
            {
                // The element is replaced by whatever ToMakeDBFieldSizeStringTbl returns before
                // its fields are read. Any change that call makes to string values is what reaches
                // the table and the MaxLength checks.
                strtbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // The array has 27 entries in column order. The first 20 come from the record,
                // then 0 for UpSeq, then updttm, uppc and upstaff twice, once for the Up group and
                // once for the Make group. For example, with two records, updttm T, uppc 5 and
                // upstaff 7, both rows end 0, T, 5, 7, T, 5, 7, whatever audit values the records
                // held. Inserting or reordering a column means editing this array at the same
                // position.
                tbl.Rows.Add(new object[]{
                    strtbl.AnaCD, 
                    strtbl.AnaSeq, 
                    strtbl.Can, 
                    strtbl.AnaNM, 
                    strtbl.OnlProtocolCD, 
                    strtbl.WSCD, 
                    strtbl.MatRule, 
                    strtbl.WsSeqInterval, 
                    strtbl.AnaSnd, 
                    strtbl.ModuleNMSpace, 
                    strtbl.ModuleNM, 
                    strtbl.Description, 
                    strtbl.BarDidit, 
                    strtbl.BarStartPos, 
                    strtbl.BarLen, 
                    strtbl.Rsv1, 
                    strtbl.OnlErrMode, 
                    strtbl.DeviceID, 
                    strtbl.ReOpen, 
                    strtbl.Rcv1, 
                    0, 
                    updttm, 
                    uppc, 
                    upstaff, 
                    updttm, 
                    uppc, 
                    upstaff 
                    });
            }

            // The caller gets a table with one row per input element, in input order. Nothing here
            // writes it to the database.
            return tbl;
        }

        /// <summary>
        /// ColumnMappingを一括で設定（SqlBulkCopy用）
        /// </summary>
        /// <param name="databuff">変換元データ</param>
        /// <param name="bulkcopy">対象のCLDbSqlBulkCopyインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstAna[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // The databuff argument is never read. It only lets this be called as an extension on
            // a CLDataGLMstAna array, so the array type picks the GLMstAna destination and
            // mapping.
            SetBulkCopyColumnMappingForGLMstAna(bulkcopy);
        }

        /// <summary>
        /// GLMstAnaの書き込み先テーブルとColumnMappingを設定（SqlBulkCopy用）
        /// </summary>
        /// <param name="bulkcopy">対象のCLDbSqlBulkCopyインスタンス</param>
        public static void SetBulkCopyColumnMappingForGLMstAna(CLDbSqlBulkCopy bulkcopy)
        {
            // Setting the destination name here means a bulk copy reused for another table has it
            // replaced by this call.
            bulkcopy.DestinationTableName = "GLMstAna";
            // Every pair maps a source column to the destination column of the same name, all 27
            // in the order the GLMstAna builder declares them. A name that differs from the
            // builder's column name breaks the match between source and destination. The cast
            // gives the array the static type IEnumerable of KeyValuePair, so overload resolution
            // on CLDbSqlBulkCopy.SetBulkCopyColumnMapping binds to the method accepting that
            // interface.
            bulkcopy.SetBulkCopyColumnMapping((IEnumerable<KeyValuePair<string, string>>)new KeyValuePair<string, string>[]{
                new KeyValuePair<string, string>("AnaCD", "AnaCD"), 
                new KeyValuePair<string, string>("AnaSeq", "AnaSeq"), 
                new KeyValuePair<string, string>("Can", "Can"), 
                new KeyValuePair<string, string>("AnaNM", "AnaNM"), 
                new KeyValuePair<string, string>("OnlProtocolCD", "OnlProtocolCD"), 
                new KeyValuePair<string, string>("WSCD", "WSCD"), 
                new KeyValuePair<string, string>("MatRule", "MatRule"), 
                new KeyValuePair<string, string>("WsSeqInterval", "WsSeqInterval"), 
                new KeyValuePair<string, string>("AnaSnd", "AnaSnd"), 
                new KeyValuePair<string, string>("ModuleNMSpace", "ModuleNMSpace"), 
                new KeyValuePair<string, string>("ModuleNM", "ModuleNM"), 
                new KeyValuePair<string, string>("Description", "Description"), 
                new KeyValuePair<string, string>("BarDidit", "BarDidit"), 
                new KeyValuePair<string, string>("BarStartPos", "BarStartPos"), 
                new KeyValuePair<string, string>("BarLen", "BarLen"), 
                new KeyValuePair<string, string>("Rsv1", "Rsv1"), 
                new KeyValuePair<string, string>("OnlErrMode", "OnlErrMode"), 
                new KeyValuePair<string, string>("DeviceID", "DeviceID"), 
                new KeyValuePair<string, string>("ReOpen", "ReOpen"), 
                new KeyValuePair<string, string>("Rcv1", "Rcv1"), 
                new KeyValuePair<string, string>("UpSeq", "UpSeq"), 
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"), 
                new KeyValuePair<string, string>("UpPC", "UpPC"), 
                new KeyValuePair<string, string>("UpStaff", "UpStaff"), 
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"), 
                new KeyValuePair<string, string>("MakePC", "MakePC"), 
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff") 
                });
        }

        /// <summary>
        /// GLMstAnaErrConvをSqlBulkCopyで書き込むためのDataTableへ変換
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAnaErrConv[] databuff)
        {
            // This overload has no stamp parameters. It copies all 58 columns, including the audit
            // group, straight from each record.
            DataTable tbl = new DataTable("GLMstAnaErrConv");

            // The first five columns (AnaCD, AnaSeq, ItemCD, MstKindCD and Priority) are the only
            // non-nullable ones. A record lacking any of them fails at Rows.Add.
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            // Priority is an int column that disallows null, so the DataTable rejects a missing
            // value even though the column has no length limit.
            tbl.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Timming", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ChkTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AnaErrPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SetTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Stop", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Pat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QC", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Quality", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // QualityL, QualityH, FloatRslt and the two UnitFactor columns are decimal. Values
            // added to them must convert to decimal, or Rows.Add throws.
            tbl.Columns.Add(new DataColumn("QualityL", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("QualityH", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsltConv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AnaErrConv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AddComCD1Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AddComCD2Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            tbl.Columns.Add(new DataColumn("FloatCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("FloatRslt", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // AnaErr allows up to 1024 characters, the widest string column in this table. Rslt
            // allows 512, and most flag columns allow 1.
            tbl.Columns.Add(new DataColumn("AnaErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            tbl.Columns.Add(new DataColumn("AddComCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("AddComCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("UnitFactorA", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UnitFactorB", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DstItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("DstKindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("ChkAnaFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq through MakeStaff are the audit group. This builder fills them from the
            // record, and the stamped builder below replaces them.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Holds the object returned for the current element, and supplies every value of the
            // row.
            CLDataGLMstAnaErrConv strtbl;

            // An empty array yields a table with all 58 columns and zero rows. A null array throws
            // when the loop begins.
            foreach (var data in databuff)
            {
                // Row values are read from the object this call returns, not from the element
                // itself.
                strtbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // All 58 entries come from the record in column order, the last seven being its
                // own UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff. Keeping a
                // record's stored audit values needs this overload rather than the stamped one.
                tbl.Rows.Add(new object[]{
                    strtbl.AnaCD, 
                    strtbl.AnaSeq, 
                    strtbl.ItemCD, 
                    strtbl.MstKindCD, 
                    strtbl.Priority, 
                    strtbl.Can, 
                    strtbl.Male, 
                    strtbl.Female, 
                    strtbl.OtherSex, 
                    strtbl.Unisex, 
                    strtbl.SAge, 
                    strtbl.EAge, 
                    strtbl.Dialy0, 
                    strtbl.Dialy1, 
                    strtbl.Dialy2, 
                    strtbl.Dialy3, 
                    strtbl.Ope0, 
                    strtbl.Ope1, 
                    strtbl.Ope2, 
                    strtbl.Ope3, 
                    strtbl.InOut, 
                    strtbl.FacilitiesCD, 
                    strtbl.DepTyp, 
                    strtbl.DepCD, 
                    strtbl.Timming, 
                    strtbl.ChkTyp, 
                    strtbl.AnaErrPos, 
                    strtbl.SetTyp, 
                    strtbl.Stop, 
                    strtbl.Pat, 
                    strtbl.QC, 
                    strtbl.Quality, 
                    strtbl.QualityL, 
                    strtbl.QualityH, 
                    strtbl.RsltConv, 
                    strtbl.AnaErrConv, 
                    strtbl.AddComCD1Conv, 
                    strtbl.AddComCD2Conv, 
                    strtbl.Rslt, 
                    strtbl.FloatCom, 
                    strtbl.FloatRslt, 
                    strtbl.RsltCD, 
                    strtbl.AnaErr, 
                    strtbl.AddComCD1, 
                    strtbl.AddComCD2, 
                    strtbl.UnitFactorA, 
                    strtbl.UnitFactorB, 
                    strtbl.DstItemCD, 
                    strtbl.DstKindCD, 
                    strtbl.Description, 
                    strtbl.ChkAnaFlg, 
                    strtbl.UpSeq, 
                    strtbl.UpDTTM, 
                    strtbl.UpPC, 
                    strtbl.UpStaff, 
                    strtbl.MakeDTTM, 
                    strtbl.MakePC, 
                    strtbl.MakeStaff 
                    });
            }

            // Returns the filled table; rows follow input order.
            return tbl;
        }

        /// <summary>
        /// GLMstAnaErrConvをSqlBulkCopyで書き込むためのDataTableへ変換
        /// </summary>
        /// <param name="databuff">変換元データ</param>
        /// <param name="updttm">UpdDTTMに設定する時刻</param>
        /// <param name="uppc">UpdPCに設定するクライアントID</param>
        /// <param name="upstaff">UpdStaffに設定する更新者ID</param>
        /// <returns>SqlBulkCopyで書き込むためのDataTable</returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAnaErrConv[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The schema matches the unstamped GLMstAnaErrConv builder above column for column. A
            // change to one column list has to be made in both builders, and in the
            // GLMstAnaErrConv mapping, to keep positions and names aligned.
            DataTable tbl = new DataTable("GLMstAnaErrConv");

            // Key and length constraints are the same as above. A null key or an overlong string
            // still makes Rows.Add throw for that element, and rows already added stay in the
            // table.
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("Timming", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ChkTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AnaErrPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SetTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Stop", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Pat", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QC", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Quality", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("QualityL", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("QualityH", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsltConv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AnaErrConv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AddComCD1Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("AddComCD2Conv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            tbl.Columns.Add(new DataColumn("FloatCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("FloatRslt", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("AnaErr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            tbl.Columns.Add(new DataColumn("AddComCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("AddComCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("UnitFactorA", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UnitFactorB", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("DstItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("DstKindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("ChkAnaFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The audit columns keep their record-side types, but their values below come from the
            // parameters.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Holds the object returned for the current element, which supplies the 51 data values
            // of its row.
            CLDataGLMstAnaErrConv strtbl;

            // Each element produces exactly one row. An empty array returns the bare 58-column
            // schema.
            foreach (var data in databuff)
            {
                // The returned object is read, not the element itself.
                strtbl = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // The first 51 entries come from the record, ending with ChkAnaFlg. Then UpSeq is
                // forced to 0, and updttm, uppc and upstaff fill both the Up and Make columns. For
                // example, updttm T, uppc 3 and upstaff 9 give every row the tail 0, T, 3, 9, T,
                // 3, 9. Any audit values the records carried are dropped.
                tbl.Rows.Add(new object[]{
                    strtbl.AnaCD, 
                    strtbl.AnaSeq, 
                    strtbl.ItemCD, 
                    strtbl.MstKindCD, 
                    strtbl.Priority, 
                    strtbl.Can, 
                    strtbl.Male, 
                    strtbl.Female, 
                    strtbl.OtherSex, 
                    strtbl.Unisex, 
                    strtbl.SAge, 
                    strtbl.EAge, 
                    strtbl.Dialy0, 
                    strtbl.Dialy1, 
                    strtbl.Dialy2, 
                    strtbl.Dialy3, 
                    strtbl.Ope0, 
                    strtbl.Ope1, 
                    strtbl.Ope2, 
                    strtbl.Ope3, 
                    strtbl.InOut, 
                    strtbl.FacilitiesCD, 
                    strtbl.DepTyp, 
                    strtbl.DepCD, 
                    strtbl.Timming, 
                    strtbl.ChkTyp, 
                    strtbl.AnaErrPos, 
                    strtbl.SetTyp, 
                    strtbl.Stop, 
                    strtbl.Pat, 
                    strtbl.QC, 
                    strtbl.Quality, 
                    strtbl.QualityL, 
                    strtbl.QualityH, 
                    strtbl.RsltConv, 
                    strtbl.AnaErrConv, 
                    strtbl.AddComCD1Conv, 
                    strtbl.AddComCD2Conv, 
                    strtbl.Rslt, 
                    strtbl.FloatCom, 
                    strtbl.FloatRslt, 
                    strtbl.RsltCD, 
                    strtbl.AnaErr, 
                    strtbl.AddComCD1, 
                    strtbl.AddComCD2, 
                    strtbl.UnitFactorA, 
                    strtbl.UnitFactorB, 
                    strtbl.DstItemCD, 
                    strtbl.DstKindCD, 
                    strtbl.Description, 
                    strtbl.ChkAnaFlg, 
                    0, 
                    updttm, 
                    uppc, 
                    upstaff, 
                    updttm, 
                    uppc, 
                    upstaff 
                    });
            }

            // Returns the stamped table; nothing is sent to the database here.
            return tbl;
        }

        /// <summary>
        /// ColumnMappingを一括で設定（SqlBulkCopy用）
        /// </summary>
        /// <param name="databuff">変換元データ</param>
        /// <param name="bulkcopy">対象のCLDbSqlBulkCopyインスタンス</param>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstAnaErrConv[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // As with the GLMstAna overload, databuff is not read. The array's type only routes
            // the call to the GLMstAnaErrConv destination and mapping setter.
            SetBulkCopyColumnMappingForGLMstAnaErrConv(bulkcopy);
        }

    }
}
