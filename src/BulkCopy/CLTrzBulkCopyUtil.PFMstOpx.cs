/*
 * Converts an array of CLDataPFMstOpx into a DataTable shaped like PFMstOpx, one row per record,
 * for bulk insert. It declares 32 columns, passes each record through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and then adds the converted record's
 * values in column order, with the audit columns taken as stored in the record.
 */
using System;
using System.Data;
using Talnovan.LRP.DB;


namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {

/// <summary>
/// CLDataPFMstOpxの配列を DataTable型に変換します。（updtt、uppc、upsrc、maetmm、makepc、makestaffを、格納します。）
/// </summary>
/// <param name="databuff"></param>
/// <returns></returns>
public static DataTable ToDataTableForBulkInsert(this CLDataPFMstOpx[] databuff)
{
    // The column order below is the order in which values are read from each row array, so the two
    // must change together.
    DataTable dt = new DataTable("PFMstOpx");
    
    // OpxCD alone disallows nulls, so a record with a null code makes Rows.Add throw; strings
    // longer than a column's MaxLength, 6 characters here, are rejected too.
    dt.Columns.Add(new DataColumn("OpxCD", typeof(string))  { AllowDBNull = false, AutoIncrement = false,  MaxLength = 6 } );
    dt.Columns.Add(new DataColumn("Can", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OpxTyp", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("OpxNM", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 12 } );
    dt.Columns.Add(new DataColumn("LogPath", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 64 } );
    // LogDays, COMRcvtimeout, TCPBasePort and TCPConnPort are the only int columns before the
    // audit block; the values stored there are converted to int, and a value that cannot be
    // converted makes Rows.Add throw.
    dt.Columns.Add(new DataColumn("LogDays", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("LogTyp", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("COMDevice", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 32 } );
    dt.Columns.Add(new DataColumn("COMBaudrate", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 10 } );
    dt.Columns.Add(new DataColumn("COMDatabit", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("COMParity", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("COMStopbit", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("COMFlowctrl", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("COMRcvtimeout", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("TCPMode", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("TCPBaseIP", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 17 } );
    dt.Columns.Add(new DataColumn("TCPBasePort", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("TCPConnIP", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 17 } );
    dt.Columns.Add(new DataColumn("TCPConnPort", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("PIPEMode", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("PIPEName", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 64 } );
    dt.Columns.Add(new DataColumn("PIPETyp", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("PIPEAccess", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("SLOTMode", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 1 } );
    dt.Columns.Add(new DataColumn("SLOTName", typeof(string))  { AllowDBNull = true, AutoIncrement = false,  MaxLength = 64 } );
    // The seven audit columns are copied from each record as they stand, because this converter
    // takes no time, PC or staff arguments to override them.
    dt.Columns.Add(new DataColumn("UpSeq", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpPC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("UpStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakePC", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    dt.Columns.Add(new DataColumn("MakeStaff", typeof(int))  { AllowDBNull = true, AutoIncrement = false } );
    
    
    // A null array throws at the foreach; an empty array gives a table with all 32 columns and no
    // rows.
    foreach (CLDataPFMstOpx cl in databuff)
    {
        CLDataPFMstOpx data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(cl); // 文字列フィールドのコンバート
        // The 32 values are taken by position: the 25th, data.SLOTName, fills SLOTName and the
        // 26th, data.UpSeq, fills UpSeq, so a dropped or swapped entry moves every later value
        // into the wrong column or makes Rows.Add throw on a type mismatch.
        dt.Rows.Add(new object[] { data.OpxCD, data.Can, data.OpxTyp, data.OpxNM, data.LogPath, data.LogDays, data.LogTyp, data.COMDevice, data.COMBaudrate, data.COMDatabit, data.COMParity, data.COMStopbit, data.COMFlowctrl, data.COMRcvtimeout, data.TCPMode, data.TCPBaseIP, data.TCPBasePort, data.TCPConnIP, data.TCPConnPort, data.PIPEMode, data.PIPEName, data.PIPETyp, data.PIPEAccess, data.SLOTMode, data.SLOTName, data.UpSeq, data.UpDTTM, data.UpPC, data.UpStaff, data.MakeDTTM, data.MakePC, data.MakeStaff });
    }
    
    return dt;
}

}
}
