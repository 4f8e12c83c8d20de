/*
 * Builds DataTables shaped like PFMstOnlProtocol from arrays of CLDataPFMstOnlProtocol and
 * prepares a CLDbSqlBulkCopy to write them into that table. Both converters declare the same 24
 * columns, seventeen table-specific ones followed by seven audit ones. Each adds one row per
 * record after passing the record through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl. The first converter copies the audit
 * values from each record; the second replaces them with a caller-given time, PC and staff value
 * and sets UpSeq to 0. SetBulkCopyColumnMappingForPFMstOnlProtocol names the destination table and
 * passes the 24 column names in the same order, and the array-typed overload forwards to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;


namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {

/// <summary>
/// CLDataPFMstOnlProtocolの配列を DataTable型に変換します。（updtt、uppc、upsrc、maetmm、makepc、makestaffを、格納します。）
/// </summary>
/// <param name="databuff"></param>
/// <returns></returns>
public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOnlProtocol[] databuff)
{
    // The table name and the 24 column declarations below must stay in step with the row arrays
    // built in the loop and with the name pairs in SetBulkCopyColumnMappingForPFMstOnlProtocol, so
    // adding a column means editing all of these places in both converters.
    DataTable dt = new DataTable("PFMstOnlProtocol");
    
    // OnlProtocolCD is the only column that disallows nulls, so a record with a null code makes
    // Rows.Add throw; the DataTable also rejects any string longer than the column's MaxLength,
    // here 6 characters.
    dt.Columns.Add(new DataColumn("OnlProtocolCD", typeof(string))  { AllowDBNull = false, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("Can", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OnlProtocolNM", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 64 } );
    // The ten one-character Odr columns, OdrQuery through OdrPolling, reject any longer string
    // when the row is added, for example a two-character value.
    dt.Columns.Add(new DataColumn("OdrQuery", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrOrder", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrLbl", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrArr", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrRslt", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrDisp", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrGUI", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrQC", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrWS", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrPolling", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    // OdrPollingTM is the only int among the seventeen table-specific columns; the value stored
    // here is converted to int, and a value that cannot be converted makes Rows.Add throw.
    dt.Columns.Add(new DataColumn("OdrPollingTM", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("OpxExCD1", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("OpxExCD2", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("StsTest", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    // From UpSeq on, the seven audit columns have the same names, types and order as in the
    // PFMstOccupation and PFMstOpx converters.
    dt.Columns.Add(new DataColumn("UpSeq", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpPC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakePC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    
    
    // A null array throws at the foreach; an empty array gives a table with all 24 columns and no
    // rows.
    foreach (CLDataPFMstOnlProtocol cl in databuff)
    {
        // Each record is converted before its row is built, so every value below is read from the
        // converted copy data, not from cl.
        CLDataPFMstOnlProtocol data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(cl); // 文字列フィールドのコンバート
        // The 24 values are taken by position: the seventeenth, data.StsTest, fills StsTest and
        // the eighteenth, data.UpSeq, fills UpSeq, so a missing or swapped entry shifts every
        // later value into the wrong column.
        dt.Rows.Add(new object[] { data.OnlProtocolCD, data.Can, data.OnlProtocolNM, data.OdrQuery, data.OdrOrder, data.OdrLbl, data.OdrArr, data.OdrRslt, data.OdrDisp, data.OdrGUI, data.OdrQC, data.OdrWS, data.OdrPolling, data.OdrPollingTM, data.OpxExCD1, data.OpxExCD2, data.StsTest, data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
    }
    
    return dt;
}


/// <summary>
/// CLDataPFMstOnlProtocolの配列を DataTable型に変換します。（updtt、uppc、upsrc、maetmm、makepc、makestaffを、指定することができます。）
/// </summary>
/// <param name="databuff"></param>
/// <returns></returns>
public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOnlProtocol[] databuff, DateTime updttm, int uppc, int upstaff)
{
    // Declares the same 24 columns as the first converter; only the audit values put into each row
    // differ.
    DataTable dt = new DataTable("PFMstOnlProtocol");
    
    dt.Columns.Add(new DataColumn("OnlProtocolCD", typeof(string))  { AllowDBNull = false, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("Can", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OnlProtocolNM", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 64 } );
    dt.Columns.Add(new DataColumn("OdrQuery", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrOrder", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrLbl", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrArr", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrRslt", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrDisp", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrGUI", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrQC", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrWS", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrPolling", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OdrPollingTM", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("OpxExCD1", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("OpxExCD2", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("StsTest", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("UpSeq", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpPC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakePC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    
    
    foreach (CLDataPFMstOnlProtocol cl in databuff)
    {
        CLDataPFMstOnlProtocol data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(cl); // 文字列フィールドのコンバート
        // Positions 18 to 24 ignore the record. With updttm T, uppc 3 and upstaff 7, every row
        // gets UpSeq 0, UpDTTM and MakeDTTM T, UpPC and MakePC 3, and UpStaff and MakeStaff 7, so
        // the created and updated audit values come out identical.
        dt.Rows.Add(new object[] { data.OnlProtocolCD, data.Can, data.OnlProtocolNM, data.OdrQuery, data.OdrOrder, data.OdrLbl, data.OdrArr, data.OdrRslt, data.OdrDisp, data.OdrGUI, data.OdrQC, data.OdrWS, data.OdrPolling, data.OdrPollingTM, data.OpxExCD1, data.OpxExCD2, data.StsTest, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
    }
    
    return dt;
}

/// <summary>
/// PFMstOnlProtocolデータテーブルのカラム名を設定します。
/// </summary>
/// <param name="bulkcopy"></param>
public static void SetBulkCopyColumnMapping(this CLDataPFMstOnlProtocol[] databuff, CLDbSqlBulkCopy bulkcopy)
{
    // The array argument lets callers choose this overload by element type, alongside
    // ToDataTableForBulkInsert, and the setup itself is forwarded to
    // SetBulkCopyColumnMappingForPFMstOnlProtocol.
    SetBulkCopyColumnMappingForPFMstOnlProtocol(bulkcopy);
}

/// <summary>
/// PFMstOnlProtocolデータテーブルのカラム名を設定します。
/// </summary>
/// <param name="bulkcopy"></param>
public static void SetBulkCopyColumnMappingForPFMstOnlProtocol(CLDbSqlBulkCopy bulkcopy)
{
    // The destination name matches the DataTable name that both converters use.
    bulkcopy.DestinationTableName = "PFMstOnlProtocol";

    // The 24 pairs have identical source and destination names and follow the DataTable's column
    // order; keep this list in step with the converters' column declarations whenever columns
    // change.
    bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
        new KeyValuePair<string, string>("OnlProtocolCD","OnlProtocolCD")
        ,new KeyValuePair<string, string>("Can","Can")
        ,new KeyValuePair<string, string>("OnlProtocolNM","OnlProtocolNM")
        ,new KeyValuePair<string, string>("OdrQuery","OdrQuery")
        ,new KeyValuePair<string, string>("OdrOrder","OdrOrder")
        ,new KeyValuePair<string, string>("OdrLbl","OdrLbl")
        ,new KeyValuePair<string, string>("OdrArr","OdrArr")
        ,new KeyValuePair<string, string>("OdrRslt","OdrRslt")
        ,new KeyValuePair<string, string>("OdrDisp","OdrDisp")
        ,new KeyValuePair<string, string>("OdrGUI","OdrGUI")
        ,new KeyValuePair<string, string>("OdrQC","OdrQC")
        ,new KeyValuePair<string, string>("OdrWS","OdrWS")
        ,new KeyValuePair<string, string>("OdrPolling","OdrPolling")
        ,new KeyValuePair<string, string>("OdrPollingTM","OdrPollingTM")
        ,new KeyValuePair<string, string>("OpxExCD1","OpxExCD1")
        ,new KeyValuePair<string, string>("OpxExCD2","OpxExCD2")
        ,new KeyValuePair<string, string>("StsTest","StsTest")
        ,new KeyValuePair<string, string>("UpSeq","UpSeq")
        ,new KeyValuePair<string, string>("UpDTTM","UpDTTM")
        ,new KeyValuePair<string, string>("UpPC","UpPC")
        ,new KeyValuePair<string, string>("UpStaff","UpStaff")
        ,new KeyValuePair<string, string>("MakeDTTM","MakeDTTM")
        ,new KeyValuePair<string, string>("MakePC","MakePC")
        ,new KeyValuePair<string, string>("MakeStaff","MakeStaff")
    });
}

}
}
