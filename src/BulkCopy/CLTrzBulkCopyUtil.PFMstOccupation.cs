/*
 * Builds DataTables shaped like PFMstOccupation from arrays of CLDataPFMstOccupation and prepares
 * a CLDbSqlBulkCopy to write them into that table. Both converters declare the same ten columns,
 * pass every record through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and add one
 * row per record. They differ only in where the last seven audit values come from: the first
 * copies them from each record, and the second overwrites them with a caller-given time, PC and
 * staff value and sets UpSeq to 0. The mapping methods set the destination table name and pass the
 * same ten column names.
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
/// CLDataPFMstOccupationの配列を DataTable型に変換します。（updtt、uppc、upsrc、maetmm、makepc、makestaffを、格納します。）
/// </summary>
/// <param name="databuff"></param>
/// <returns></returns>
public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOccupation[] databuff)
{
    // The DataTable name matches the destination name set in
    // SetBulkCopyColumnMappingForPFMstOccupation, and the order of the columns declared below is
    // the order in which row values are read.
    DataTable dt = new DataTable("PFMstOccupation");
    
    // OccupationCD disallows nulls, so a record whose code is null makes Rows.Add throw; MaxLength
    // makes the DataTable reject longer strings, here more than 4 characters for the code, 1 for
    // Can and 32 for OccupationNM.
    dt.Columns.Add(new DataColumn("OccupationCD", typeof(string))  { AllowDBNull = false, AutoIncrement = false,  MaxLength = 4 } );
    dt.Columns.Add(new DataColumn("Can", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OccupationNM", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 32 } );
    dt.Columns.Add(new DataColumn("UpSeq", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpPC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakePC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    
    
    // A null array throws at the foreach; an empty array gives a table with all ten columns and no
    // rows.
    foreach (CLDataPFMstOccupation cl in databuff)
    {
        CLDataPFMstOccupation data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(cl); // 文字列フィールドのコンバート
        // Values are matched to columns by position, so this array must keep the same order and
        // count as the column declarations above.
        dt.Rows.Add(new object[] { data.OccupationCD, data.Can, data.OccupationNM, data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
    }
    
    return dt;
}


/// <summary>
/// CLDataPFMstOccupationの配列を DataTable型に変換します。（updtt、uppc、upsrc、maetmm、makepc、makestaffを、指定することができます。）
/// </summary>
/// <param name="databuff"></param>
/// <returns></returns>
public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOccupation[] databuff, DateTime updttm, int uppc, int upstaff)
{
    DataTable dt = new DataTable("PFMstOccupation");
    
    dt.Columns.Add(new DataColumn("OccupationCD", typeof(string))  { AllowDBNull = false, AutoIncrement = false,  MaxLength = 4 } );
    dt.Columns.Add(new DataColumn("Can", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OccupationNM", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 32 } );
    dt.Columns.Add(new DataColumn("UpSeq", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpPC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakePC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    
    
    foreach (CLDataPFMstOccupation cl in databuff)
    {
        CLDataPFMstOccupation data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(cl); // 文字列フィールドのコンバート
        // Audit values come from the arguments, not the record. With updttm T, uppc 5 and upstaff
        // 12, every row gets UpSeq 0, UpDTTM and MakeDTTM T, UpPC and MakePC 5, and UpStaff and
        // MakeStaff 12.
        dt.Rows.Add(new object[] { data.OccupationCD, data.Can, data.OccupationNM, 0, updttm, uppc, upstaff, updttm, uppc, upstaff });
    }
    
    return dt;
}

/// <summary>
/// PFMstOccupationデータテーブルのカラム名を設定します。
/// </summary>
/// <param name="bulkcopy"></param>
public static void SetBulkCopyColumnMapping(this CLDataPFMstOccupation[] databuff, CLDbSqlBulkCopy bulkcopy)
{
    // The array argument lets callers choose this overload by element type, alongside
    // ToDataTableForBulkInsert, and the setup itself is forwarded to the table-specific method.
    SetBulkCopyColumnMappingForPFMstOccupation(bulkcopy);
}

/// <summary>
/// PFMstOccupationデータテーブルのカラム名を設定します。
/// </summary>
/// <param name="bulkcopy"></param>
public static void SetBulkCopyColumnMappingForPFMstOccupation(CLDbSqlBulkCopy bulkcopy)
{
    bulkcopy.DestinationTableName = "PFMstOccupation";

    bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
        new KeyValuePair<string, string>("OccupationCD","OccupationCD")
        ,new KeyValuePair<string, string>("Can","Can")
        ,new KeyValuePair<string, string>("OccupationNM","OccupationNM")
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
