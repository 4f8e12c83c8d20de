/*
 * Converts arrays of CLDataGLDatItem and CLDataGLDatKey records into in-memory DataTables whose
 * columns match the GLDatItem and GLDatKey tables. It also sets up a CLDbSqlBulkCopy with each
 * destination table name and a name-for-name column mapping. Before a row is added, each record is
 * passed through ToMakeDBFieldSizeStringTbl, and the values are read from the object it returns.
 * The overloads that take updttm, uppc and upstaff ignore the record's own audit fields: they set
 * UpSeq to 0 and write the same stamp into both the Up* and Make* columns. The table builders and
 * the mapping methods each spell out the column names separately, so the two must be changed
 * together.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Data;

using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.Trz;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>バルクコピー用ユーティリティ</summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>テーブルデータ出力</summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLDatItem[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
        {
            // The table is named after the same destination table that
            // SetBulkCopyColumnMappingForGLDatItem assigns to DestinationTableName.
            System.Data.DataTable table = new System.Data.DataTable("GLDatItem");

            // RID and ItemCD are the only columns in this table that refuse DBNull. A record whose
            // converted RID or ItemCD is null makes Rows.Add throw NoNullAllowedException, which
            // aborts the whole conversion.
            table.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull = false, AutoIncrement = false });
            // DataTable enforces MaxLength on string columns, so a longer string makes Rows.Add
            // throw ArgumentException. For example, a seven-character ItemCD fails against this
            // limit of 6, so values must already fit when ToMakeDBFieldSizeStringTbl returns them.
            table.Columns.Add(new DataColumn("ItemCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            table.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("KindCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("MstKindCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("KindGrCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("SectionCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("FieldCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("InContSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("OdrStyle", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("SetOdr", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("RsltCD", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("Rslt", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            table.Columns.Add(new DataColumn("FloatCom", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("FloatRslt", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("NextDil", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            table.Columns.Add(new DataColumn("FinalSTS", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Emg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("RcptSTS", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("TrustSTS", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("TrustCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("ItemSTS", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("OdrHours", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Insurance", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("AddComCD1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("AddComCD2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("AddComFree1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("AddComFree2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            table.Columns.Add(new DataColumn("ChkUnusual", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("Unusual", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("ChkStd", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkWarn", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkPanic", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkPast", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("ChkPair", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkZone", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkZoneDetail", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("ChkAna", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkReexm", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkCluster", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkEx", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkQC", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("ChkQCMulti", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            table.Columns.Add(new DataColumn("AnaCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("AnaSeq", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            table.Columns.Add(new DataColumn("AnaErrView", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            table.Columns.Add(new DataColumn("AnaErr", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            table.Columns.Add(new DataColumn("AnaMsg", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2048 });
            table.Columns.Add(new DataColumn("AssyDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("LoadInfo1", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("LoadInfo2", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            table.Columns.Add(new DataColumn("ReexmSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("ReexmCnt", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("PastSort", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("InputDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("Snd", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // UpSeq through MakeStaff are the last seven columns. The loop below fills them from
            // literals and parameters, not from the record.
            table.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // Holds the converted copy of the current record. Only this copy is read when the row
            // is built.
            CLDataGLDatItem tmpRow;

            // An empty array yields a table that has all its columns but no rows. A null array
            // makes the foreach throw NullReferenceException.
            foreach (CLDataGLDatItem row in databuff)
            {
                // Whatever ToMakeDBFieldSizeStringTbl returns is what lands in the table, so
                // changes it makes to field values take effect here. The input array element is
                // not read directly.
                tmpRow = row.ToMakeDBFieldSizeStringTbl();

                // Rows.Add fills columns by position, so this array must list values in exactly
                // the order the columns were added above. The first 56 entries come from the
                // record, RID through Snd. Then come UpSeq as 0 and the stamp twice. For example,
                // with uppc 5 and upstaff 12, the row gets UpPC and MakePC of 5, UpStaff and
                // MakeStaff of 12, and updttm in both UpDTTM and MakeDTTM.
                table.Rows.Add(new object[]{tmpRow.RID,tmpRow.ItemCD,tmpRow.Can,tmpRow.KindCD,tmpRow.MstKindCD,tmpRow.KindGrCD,tmpRow.SectionCD,tmpRow.FieldCD,tmpRow.InContSeq,tmpRow.OdrStyle,tmpRow.SetOdr,tmpRow.RsltCD,tmpRow.Rslt,tmpRow.FloatCom,tmpRow.FloatRslt,tmpRow.NextDil,tmpRow.FinalSTS,tmpRow.Emg,tmpRow.RcptSTS,tmpRow.TrustSTS,tmpRow.TrustCD,tmpRow.ItemSTS,tmpRow.OdrHours,tmpRow.Insurance,tmpRow.AddComCD1,tmpRow.AddComCD2,tmpRow.AddComFree1,tmpRow.AddComFree2,tmpRow.ChkUnusual,tmpRow.Unusual,tmpRow.ChkStd,tmpRow.ChkWarn,tmpRow.ChkPanic,tmpRow.ChkPast,tmpRow.ChkPair,tmpRow.ChkZone,tmpRow.ChkZoneDetail,tmpRow.ChkAna,tmpRow.ChkReexm,tmpRow.ChkCluster,tmpRow.ChkEx,tmpRow.ChkQC,tmpRow.ChkQCMulti,tmpRow.AnaCD,tmpRow.AnaSeq,tmpRow.AnaErrView,tmpRow.AnaErr,tmpRow.AnaMsg,tmpRow.AssyDTTM,tmpRow.LoadInfo1,tmpRow.LoadInfo2,tmpRow.ReexmSeq,tmpRow.ReexmCnt,tmpRow.PastSort,tmpRow.InputDTTM,tmpRow.Snd,0,updttm,uppc,upstaff,updttm,uppc,upstaff});
            }
            // Rows appear in the same order as the input array.
            return table;
        }

        /// <summary>カラム変更</summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLDatItem[] databuff,CLDbSqlBulkCopy bulkcopy)
        {
            // Lets callers reach the GLDatItem mapping through extension syntax on the array they
            // converted. The array's elements are not read here.
            SetBulkCopyColumnMappingForGLDatItem(bulkcopy);
        }
        /// <summary>カラム変更</summary>
        public static void SetBulkCopyColumnMappingForGLDatItem(CLDbSqlBulkCopy bulkcopy)
        {

            // The destination is the table whose layout ToDataTableForBulkInsert for
            // CLDataGLDatItem reproduces.
            bulkcopy.DestinationTableName = "GLDatItem";
            // Each pair names the same column on both sides, in the order the DataTable defines
            // its columns. Adding, removing or renaming a column in ToDataTableForBulkInsert needs
            // the same change in this list.
            bulkcopy.SetBulkCopyColumnMapping(new[]{new KeyValuePair<String,String>("RID","RID"),new KeyValuePair<String,String>("ItemCD","ItemCD"),new KeyValuePair<String,String>("Can","Can"),new KeyValuePair<String,String>("KindCD","KindCD"),new KeyValuePair<String,String>("MstKindCD","MstKindCD"),new KeyValuePair<String,String>("KindGrCD","KindGrCD"),new KeyValuePair<String,String>("SectionCD","SectionCD"),new KeyValuePair<String,String>("FieldCD","FieldCD"),new KeyValuePair<String,String>("InContSeq","InContSeq"),new KeyValuePair<String,String>("OdrStyle","OdrStyle"),new KeyValuePair<String,String>("SetOdr","SetOdr"),new KeyValuePair<String,String>("RsltCD","RsltCD"),new KeyValuePair<String,String>("Rslt","Rslt"),new KeyValuePair<String,String>("FloatCom","FloatCom"),new KeyValuePair<String,String>("FloatRslt","FloatRslt"),new KeyValuePair<String,String>("NextDil","NextDil"),new KeyValuePair<String,String>("FinalSTS","FinalSTS"),new KeyValuePair<String,String>("Emg","Emg"),new KeyValuePair<String,String>("RcptSTS","RcptSTS"),new KeyValuePair<String,String>("TrustSTS","TrustSTS"),new KeyValuePair<String,String>("TrustCD","TrustCD"),new KeyValuePair<String,String>("ItemSTS","ItemSTS"),new KeyValuePair<String,String>("OdrHours","OdrHours"),new KeyValuePair<String,String>("Insurance","Insurance"),new KeyValuePair<String,String>("AddComCD1","AddComCD1"),new KeyValuePair<String,String>("AddComCD2","AddComCD2"),new KeyValuePair<String,String>("AddComFree1","AddComFree1"),new KeyValuePair<String,String>("AddComFree2","AddComFree2"),new KeyValuePair<String,String>("ChkUnusual","ChkUnusual"),new KeyValuePair<String,String>("Unusual","Unusual"),new KeyValuePair<String,String>("ChkStd","ChkStd"),new KeyValuePair<String,String>("ChkWarn","ChkWarn"),new KeyValuePair<String,String>("ChkPanic","ChkPanic"),new KeyValuePair<String,String>("ChkPast","ChkPast"),new KeyValuePair<String,String>("ChkPair","ChkPair"),new KeyValuePair<String,String>("ChkZone","ChkZone"),new KeyValuePair<String,String>("ChkZoneDetail","ChkZoneDetail"),new KeyValuePair<String,String>("ChkAna","ChkAna"),new KeyValuePair<String,String>("ChkReexm","ChkReexm"),new KeyValuePair<String,String>("ChkCluster","ChkCluster"),new KeyValuePair<String,String>("ChkEx","ChkEx"),new KeyValuePair<String,String>("ChkQC","ChkQC"),new KeyValuePair<String,String>("ChkQCMulti","ChkQCMulti"),new KeyValuePair<String,String>("AnaCD","AnaCD"),new KeyValuePair<String,String>("AnaSeq","AnaSeq"),new KeyValuePair<String,String>("AnaErrView","AnaErrView"),new KeyValuePair<String,String>("AnaErr","AnaErr"),new KeyValuePair<String,String>("AnaMsg","AnaMsg"),new KeyValuePair<String,String>("AssyDTTM","AssyDTTM"),new KeyValuePair<String,String>("LoadInfo1","LoadInfo1"),new KeyValuePair<String,String>("LoadInfo2","LoadInfo2"),new KeyValuePair<String,String>("ReexmSeq","ReexmSeq"),new KeyValuePair<String,String>("ReexmCnt","ReexmCnt"),new KeyValuePair<String,String>("PastSort","PastSort"),new KeyValuePair<String,String>("InputDTTM","InputDTTM"),new KeyValuePair<String,String>("Snd","Snd"),new KeyValuePair<String,String>("UpSeq","UpSeq"),new KeyValuePair<String,String>("UpDTTM","UpDTTM"),new KeyValuePair<String,String>("UpPC","UpPC"),new KeyValuePair<String,String>("UpStaff","UpStaff"),new KeyValuePair<String,String>("MakeDTTM","MakeDTTM"),new KeyValuePair<String,String>("MakePC","MakePC"),new KeyValuePair<String,String>("MakeStaff","MakeStaff")});



        }
        /// <summary>テーブルデータ出力</summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this  CLDataGLDatKey[] databuff)
        {
            // This overload keeps each record's own UpSeq, Up* and Make* values instead of
            // stamping them.
            System.Data.DataTable table = new System.Data.DataTable("GLDatKey");

            // OtherSYS and HisCD are the only columns here that refuse DBNull, so a null in either
            // makes Rows.Add throw. RID accepts DBNull in this table, unlike in GLDatItem.
            table.Columns.Add(new DataColumn("OtherSYS", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("HisCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("GuiHisCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // RID is Int64 here, as in GLDatItem, so a value taken from a record must convert to a
            // 64-bit integer.
            table.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLDatKey tmpRow;

            foreach (CLDataGLDatKey row in databuff)
            {
                // The same conversion as in the GLDatItem builder. The row values come from the
                // returned copy, and string lengths must fit the MaxLength limits above.
                tmpRow = row.ToMakeDBFieldSizeStringTbl();

                // Values go in by position, matching the twelve columns in order. The audit fields
                // are copied as they are, so a null UpDTTM or MakeStaff becomes DBNull, which
                // these columns allow.
                table.Rows.Add(new object[] { tmpRow.OtherSYS, tmpRow.HisCD, tmpRow.Can, tmpRow.GuiHisCD, tmpRow.RID, tmpRow.UpSeq, tmpRow.UpDTTM, tmpRow.UpPC, tmpRow.UpStaff, tmpRow.MakeDTTM, tmpRow.MakePC, tmpRow.MakeStaff });
            }
            return table;
        }

        /// <summary>テーブルデータ出力</summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLDatKey[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
        {
            // Repeats the column layout of the overload above. The two column lists must be kept
            // identical, or the same records would produce tables of different shapes.
            System.Data.DataTable table = new System.Data.DataTable("GLDatKey");

            table.Columns.Add(new DataColumn("OtherSYS", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            table.Columns.Add(new DataColumn("HisCD", typeof(String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("Can", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            table.Columns.Add(new DataColumn("GuiHisCD", typeof(String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            table.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            table.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLDatKey tmpRow;

            foreach (CLDataGLDatKey row in databuff)
            {
                // Only OtherSYS, HisCD, Can, GuiHisCD and RID are read from the converted copy in
                // this overload.
                tmpRow = row.ToMakeDBFieldSizeStringTbl();

                // The five record fields are followed by UpSeq set to 0 and the stamp written
                // twice. Both UpDTTM and MakeDTTM receive updttm, UpPC and MakePC receive uppc,
                // and UpStaff and MakeStaff receive upstaff, whatever the record held.
                table.Rows.Add(new object[] { tmpRow.OtherSYS, tmpRow.HisCD, tmpRow.Can, tmpRow.GuiHisCD, tmpRow.RID, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
            }
            // An empty input returns a table with the twelve columns and no rows.
            return table;
        }

        /// <summary>カラム変更</summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLDatKey[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Dispatches to the GLDatKey mapping by the array's element type. The array's elements
            // are not read here.
            SetBulkCopyColumnMappingForGLDatKey(bulkcopy);
        }
        /// <summary>カラム変更</summary>
        public static void SetBulkCopyColumnMappingForGLDatKey(CLDbSqlBulkCopy bulkcopy)
        {

            // The destination name matches the table that both GLDatKey overloads of
            // ToDataTableForBulkInsert build.
            bulkcopy.DestinationTableName = "GLDatKey";
            // Each pair repeats one of the twelve DataTable column names on both sides. A column
            // added to either GLDatKey builder has to be added here as well.
            bulkcopy.SetBulkCopyColumnMapping(new[] { new KeyValuePair<String, String>("OtherSYS", "OtherSYS"), new KeyValuePair<String, String>("HisCD", "HisCD"), new KeyValuePair<String, String>("Can", "Can"), new KeyValuePair<String, String>("GuiHisCD", "GuiHisCD"), new KeyValuePair<String, String>("RID", "RID"), new KeyValuePair<String, String>("UpSeq", "UpSeq"), new KeyValuePair<String, String>("UpDTTM", "UpDTTM"), new KeyValuePair<String, String>("UpPC", "UpPC"), new KeyValuePair<String, String>("UpStaff", "UpStaff"), new KeyValuePair<String, String>("MakeDTTM", "MakeDTTM"), new KeyValuePair<String, String>("MakePC", "MakePC"), new KeyValuePair<String, String>("MakeStaff", "MakeStaff") });
        }
    }
}
