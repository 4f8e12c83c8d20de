/*
 * Points a CLDbSqlBulkCopy at the PFMstNationality table and hands it a list of ten name pairs,
 * one for each of that table's columns.
 */
using System.Collections.Generic;
using Talnovan.LRP.DB;


namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {

/// <summary>
/// PFMstNationalityデータテーブルのカラム名を設定します。
/// </summary>
/// <param name="bulkcopy"></param>
public static void SetBulkCopyColumnMappingForPFMstNationality(CLDbSqlBulkCopy bulkcopy)
{
    bulkcopy.DestinationTableName = "PFMstNationality";

    // Each pair gives a source name and then a destination name, and both sides are spelled the
    // same, so renaming a column on either side means editing both halves of its pair.
    bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
        new KeyValuePair<string, string>("NationalityCD","NationalityCD")
        ,new KeyValuePair<string, string>("Can","Can")
        ,new KeyValuePair<string, string>("NationalityNM","NationalityNM")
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
