/*
 * Builds in-memory DataTable copies of two tables, GLMstItemChkTAT and GLMstItemChkVal, from
 * arrays of their data objects so the rows can be passed to a bulk copy, and sets up the same-name
 * column mapping for the first table. Each table has two builders. One copies every field of each
 * element. The other copies the business fields, stamps UpSeq with 0 and fills the update and
 * creation columns from the caller's arguments. Every builder first passes each element through
 * ToMakeDBFieldSizeStringTbl and reads all values from the object it returns. Rows are filled by
 * position, so each value array must keep the exact order of its Columns.Add calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.CheckDigit;

namespace Talnovan.LRP.Trz.BulkCopy
{
  // データベースバルクロード拡張
  public static partial class CLTrzBulkCopyUtil
  {
    #region "バルクロード用DataTableの作成"

    /// <summary>
    /// Converts the array into a new table named GLMstItemChkTAT with 30 typed columns and one row
    /// per element, in array order. This overload takes UpSeq and the audit stamps from each
    /// element as they are. An empty array gives the full schema with zero rows, and a null array
    /// makes the foreach throw NullReferenceException. Each call creates a fresh table, so the
    /// caller owns the result and nothing is shared between calls.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkTAT[] databuff)
    {
      //マスタ項目チェック対応表
      DataTable GLMstItemChkTAT = new DataTable("GLMstItemChkTAT");
      //GLMstItemChkTAT
      GLMstItemChkTAT.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      // ItemCD above, MstKindCD here, and Priority and StartDT below are the only columns with
      // AllowDBNull = false. A row whose value for any of these four is null or DBNull makes
      // Rows.Add throw NoNullAllowedException, and the whole method fails.
      GLMstItemChkTAT.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
      // Priority is an Int32 column. The DataTable converts the element's value to that type when
      // the row is added, and a value that cannot be converted makes Rows.Add throw.
      GLMstItemChkTAT.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      // MaxLength limits a string column by character count. An 8-character StartDT is accepted,
      // but a 9-character one makes Rows.Add throw ArgumentException, so every string must already
      // fit its column before it reaches this table.
      GLMstItemChkTAT.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
      // From EndDT to the last column, every column allows DBNull, so a null value from the
      // element is stored as DBNull instead of being rejected.
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      // Can through InOut are one-character string columns. A two-character value such as "10" in
      // any of them makes Rows.Add throw.
      GLMstItemChkTAT.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Emg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Asp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Rtn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Reserve", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      // FacilitiesCD takes up to 10 characters, and DepCD, two lines below, takes up to 4.
      GLMstItemChkTAT.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("CalendarTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      // StartTM and EndTM are 6-character string columns, not time types, so the DataTable checks
      // only their length and not their content.
      GLMstItemChkTAT.Columns.Add(new DataColumn("StartTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
      // StartTATTyp and EndTATTyp allow 4 characters each, and EndTATKeyCD allows 16.
      GLMstItemChkTAT.Columns.Add(new DataColumn("StartTATTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndTATTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndTATKeyCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
      // NormalTM, WarnTM and LimitTM are nullable Int32 columns. Numeric columns have no
      // MaxLength.
      GLMstItemChkTAT.Columns.Add(new DataColumn("NormalTM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("WarnTM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("LimitTM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      // The last seven columns, UpSeq through MakeStaff, hold the row's sequence number and its
      // update and creation stamps. This overload copies them unchanged from the element. The
      // overload below overwrites them instead.
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      // UpDTTM and MakeDTTM are DateTime columns, and the PC and staff columns beside them are
      // Int32.
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

      // Holds the object that ToMakeDBFieldSizeStringTbl returns for the current element. Every
      // row value is read from this object, not from the loop variable.
      CLDataGLMstItemChkTAT DBALLFSC;

      // Adds one row per element in array order. The table defines no primary key or unique
      // constraint, so duplicate elements become duplicate rows and nothing here rejects them.
      foreach (CLDataGLMstItemChkTAT DB in databuff)
      {
        // The returned object supplies every value in the row below. If this call returns null,
        // the first property read, DBALLFSC.ItemCD, throws NullReferenceException.
        DBALLFSC = DB.ToMakeDBFieldSizeStringTbl();
        // Values go to columns by position, not by name: the first item goes to ItemCD, the 23rd
        // to LimitTM and the 24th to UpSeq. Adding, removing or reordering a column above
        // therefore needs the same change in this array, in the second overload and in
        // SetBulkCopyColumnMappingForGLMstItemChkTAT. A null item takes the column default, which
        // is DBNull here. If a value breaks a column's type, length or null rule, Add throws, the
        // exception leaves the method and no table is returned.
        GLMstItemChkTAT.Rows.Add(new object[]{
                                              DBALLFSC.ItemCD,
                                              DBALLFSC.MstKindCD,
                                              DBALLFSC.Priority,
                                              DBALLFSC.StartDT,
                                              DBALLFSC.EndDT,
                                              DBALLFSC.Can,
                                              DBALLFSC.Emg,
                                              DBALLFSC.Asp,
                                              DBALLFSC.Rtn,
                                              DBALLFSC.Reserve,
                                              DBALLFSC.InOut,
                                              DBALLFSC.FacilitiesCD,
                                              DBALLFSC.DepTyp,
                                              DBALLFSC.DepCD,
                                              DBALLFSC.CalendarTyp,
                                              DBALLFSC.StartTM,
                                              DBALLFSC.EndTM,
                                              DBALLFSC.StartTATTyp,
                                              DBALLFSC.EndTATTyp,
                                              DBALLFSC.EndTATKeyCD,
                                              DBALLFSC.NormalTM,
                                              DBALLFSC.WarnTM,
                                              DBALLFSC.LimitTM,
                                              DBALLFSC.UpSeq,
                                              DBALLFSC.UpDTTM,
                                              DBALLFSC.UpPC,
                                              DBALLFSC.UpStaff,
                                              DBALLFSC.MakeDTTM,
                                              DBALLFSC.MakePC,
                                              DBALLFSC.MakeStaff
                                            });
      }


      // The rows are in the Added state because AcceptChanges is never called on the table.
      return GLMstItemChkTAT;
    }
    #endregion

    //バルクロード作成データにバンドル対応
    #region "処理中情報を登録対象にセット"
    public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkTAT[] databuff, DateTime updttm, int uppc, int upstaff)
    {
      //マスタ項目チェック対応表
      DataTable GLMstItemChkTAT = new DataTable("GLMstItemChkTAT");
      //GLMstItemChkTAT
      GLMstItemChkTAT.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      // The schema matches the first GLMstItemChkTAT overload column for column, and the two lists
      // must stay identical because both feed the one mapping in
      // SetBulkCopyColumnMappingForGLMstItemChkTAT. Only the row values differ. This overload
      // takes one timestamp, one PC number and one staff number from the caller and writes them
      // into every row. The element's own values for those columns are not used.
      GLMstItemChkTAT.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      // The length and null rules match the first overload. For example, an ItemCD longer than 6
      // characters or a null StartDT still makes Rows.Add throw here.
      GLMstItemChkTAT.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Emg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Asp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Rtn", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("Reserve", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("CalendarTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("StartTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndTM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("StartTATTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndTATTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("EndTATKeyCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
      GLMstItemChkTAT.Columns.Add(new DataColumn("NormalTM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("WarnTM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("LimitTM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      // UpSeq and the six audit columns stay nullable in the schema. In this overload they never
      // receive null, because UpSeq gets the constant 0 and the rest come from non-nullable
      // DateTime and int arguments.
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkTAT.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

      // Receives the object returned by ToMakeDBFieldSizeStringTbl for each element, as in the
      // first overload.
      CLDataGLMstItemChkTAT DBALLFSC;

      // An empty array returns the schema with no rows, and a null array throws at the foreach
      // before any row is built.
      foreach (CLDataGLMstItemChkTAT DB in databuff)
      {
        // Only the first 23 fields, ItemCD through LimitTM, are read from the returned object. Its
        // UpSeq and audit values are ignored in favour of the arguments.
        DBALLFSC = DB.ToMakeDBFieldSizeStringTbl();
        // Example: with updttm = T, uppc = 5 and upstaff = 12, every row ends with the values 0,
        // T, 5, 12, T, 5, 12. So in each row UpDTTM equals MakeDTTM, UpPC equals MakePC and
        // UpStaff equals MakeStaff, whatever the element held. Every row of one call carries the
        // same stamp, because T is passed in once and not read again per row.
        GLMstItemChkTAT.Rows.Add(new object[]{
                                              DBALLFSC.ItemCD,
                                              DBALLFSC.MstKindCD,
                                              DBALLFSC.Priority,
                                              DBALLFSC.StartDT,
                                              DBALLFSC.EndDT,
                                              DBALLFSC.Can,
                                              DBALLFSC.Emg,
                                              DBALLFSC.Asp,
                                              DBALLFSC.Rtn,
                                              DBALLFSC.Reserve,
                                              DBALLFSC.InOut,
                                              DBALLFSC.FacilitiesCD,
                                              DBALLFSC.DepTyp,
                                              DBALLFSC.DepCD,
                                              DBALLFSC.CalendarTyp,
                                              DBALLFSC.StartTM,
                                              DBALLFSC.EndTM,
                                              DBALLFSC.StartTATTyp,
                                              DBALLFSC.EndTATTyp,
                                              DBALLFSC.EndTATKeyCD,
                                              DBALLFSC.NormalTM,
                                              DBALLFSC.WarnTM,
                                              DBALLFSC.LimitTM,
                                              0,                    //バージョン情報
                                              updttm,               //NVPのUpdDTTM
                                              uppc,                 //NVPのUpPC
                                              upstaff,              //NVPのUpStaff
                                              updttm,               //NVPのMakeDTTM
                                              uppc,                 //NVPのMakePC
                                              upstaff               //NVPのMakeStaff
                                            });
      }


      // Returns a new table on each call, so two calls with the same array give two independent
      // tables.
      return GLMstItemChkTAT;
    }
    #endregion

    #region "バルクロード用カラムマッピングの作成"

    /// <summary>
    /// Extension form on CLDataGLMstItemChkTAT[], so code that holds the array can call
    /// databuff.SetBulkCopyColumnMapping(bulkcopy) next to databuff.ToDataTableForBulkInsert(). The
    /// mapping depends only on the element type, so an empty array gets the same mapping as a full
    /// one.
    /// </summary>
    public static void SetBulkCopyColumnMapping(this CLDataGLMstItemChkTAT[] databuff, CLDbSqlBulkCopy bulkcopy)
    {
      // Delegates to the plain static method below, which callers can also use directly when they
      // have no array.
      SetBulkCopyColumnMappingForGLMstItemChkTAT(bulkcopy);
    }

    /// <summary>
    /// Points the bulk copy at GLMstItemChkTAT and registers 30 name pairs, one for each column
    /// that the GLMstItemChkTAT builders create. Both sides of every pair use the same name, so the
    /// DataTable column names must equal the names used on the other side. Renaming a DataColumn in
    /// the builders without changing its pair here means the two no longer match.
    /// </summary>
    public static void SetBulkCopyColumnMappingForGLMstItemChkTAT(CLDbSqlBulkCopy bulkcopy)
    {
      // This string is the same one used as the DataTable name in both GLMstItemChkTAT builders.
      bulkcopy.DestinationTableName = "GLMstItemChkTAT";
      // The pairs are listed in the same order as the columns are added in the builders. A column
      // added there needs a pair added here too, or this list will not include it.
      bulkcopy.SetBulkCopyColumnMapping(
        new KeyValuePair<string, string>("ItemCD", "ItemCD"),
        new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
        new KeyValuePair<string, string>("Priority", "Priority"),
        new KeyValuePair<string, string>("StartDT", "StartDT"),
        new KeyValuePair<string, string>("EndDT", "EndDT"),
        new KeyValuePair<string, string>("Can", "Can"),
        new KeyValuePair<string, string>("Emg", "Emg"),
        new KeyValuePair<string, string>("Asp", "Asp"),
        new KeyValuePair<string, string>("Rtn", "Rtn"),
        new KeyValuePair<string, string>("Reserve", "Reserve"),
        new KeyValuePair<string, string>("InOut", "InOut"),
        new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
        new KeyValuePair<string, string>("DepTyp", "DepTyp"),
        new KeyValuePair<string, string>("DepCD", "DepCD"),
        new KeyValuePair<string, string>("CalendarTyp", "CalendarTyp"),
        new KeyValuePair<string, string>("StartTM", "StartTM"),
        new KeyValuePair<string, string>("EndTM", "EndTM"),
        new KeyValuePair<string, string>("StartTATTyp", "StartTATTyp"),
        new KeyValuePair<string, string>("EndTATTyp", "EndTATTyp"),
        new KeyValuePair<string, string>("EndTATKeyCD", "EndTATKeyCD"),
        new KeyValuePair<string, string>("NormalTM", "NormalTM"),
        new KeyValuePair<string, string>("WarnTM", "WarnTM"),
        new KeyValuePair<string, string>("LimitTM", "LimitTM"),
        new KeyValuePair<string, string>("UpSeq", "UpSeq"),
        new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
        new KeyValuePair<string, string>("UpPC", "UpPC"),
        new KeyValuePair<string, string>("UpStaff", "UpStaff"),
        new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
        new KeyValuePair<string, string>("MakePC", "MakePC"),
        new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
      );
    }
    #endregion

    #region "バルクロード用DataTableの作成(基準値情報)"

    /// <summary>
    /// バルクロード用DataTableの作成(基準値情報)
    /// </summary>
    /// <param name="databuff">登録用基準値情報データ</param>
    /// <returns>DataTable</returns>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkVal[] databuff)
    {
      //マスタ基準値対応表
      DataTable GLMstItemChkVal = new DataTable("GLMstItemChkVal");
      //GLMstItemChkVal
      GLMstItemChkVal.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      // Builds a new GLMstItemChkVal table with 47 typed columns and one row per element, in array
      // order. This overload copies every field from the element, including UpSeq and the audit
      // stamps. As in the GLMstItemChkTAT builders, an empty array yields zero rows and a null
      // array throws at the foreach.
      GLMstItemChkVal.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
      // Priority and StartDT here, together with ItemCD and MstKindCD above, are the four columns
      // that reject DBNull. The other 43 columns allow it, so null values there are stored as
      // DBNull.
      GLMstItemChkVal.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
      GLMstItemChkVal.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      // Male, Female, OtherSex and Unisex are each one-character string columns.
      GLMstItemChkVal.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      // SAge and EAge are string columns of up to 7 characters, not numeric columns. An
      // 8-character value such as "12345678" makes Rows.Add throw ArgumentException.
      GLMstItemChkVal.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
      GLMstItemChkVal.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
      // Dialy0 to Dialy3 here and Ope0 to Ope3 below are eight separate one-character string
      // columns.
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
      GLMstItemChkVal.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      // Each of the three bands, HL, Warn and Panic, has the same five columns in the same order:
      // a decimal low value, a one-character low condition, a decimal high value, a one-character
      // high condition and a check-value string. Editing one band's columns means checking the
      // other two and the value arrays below.
      GLMstItemChkVal.Columns.Add(new DataColumn("HLLowVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLLowCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLHighVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLHighCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      // The ChkVal string columns set no MaxLength, so they keep the DataTable default of -1 and
      // accept text of any length.
      GLMstItemChkVal.Columns.Add(new DataColumn("HLChkVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnLowVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnLowCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnHighVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnHighCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnChkVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicLowVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicLowCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicHighVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicHighCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicChkVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
      // PrnHL has the largest set limit in this table, 32 characters.
      GLMstItemChkVal.Columns.Add(new DataColumn("PrnHL", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
      // UpSeq through MakeStaff are copied from the element in this overload. The overload below
      // overwrites them from its arguments instead.
      GLMstItemChkVal.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

      // Holds the object that ToMakeDBFieldSizeStringTbl returns for the current element. All 47
      // values are read from it.
      CLDataGLMstItemChkVal DBALLFSC;

      // Adds one row per element, and duplicates are kept because the table has no key or unique
      // constraint.
      foreach (CLDataGLMstItemChkVal DB in databuff)
      {
        // If this returns null, reading DBALLFSC.ItemCD below throws NullReferenceException.
        DBALLFSC = DB.ToMakeDBFieldSizeStringTbl();
        // The array is matched to columns by position: 47 values for 47 columns, with PrnHL 40th
        // and UpSeq 41st. An extra value makes Add throw, and dropping a value in the middle
        // shifts every later value onto the wrong column. A type mismatch there, such as text in a
        // decimal band column, makes Add throw.
        GLMstItemChkVal.Rows.Add(new object[]{
                                              DBALLFSC.ItemCD,
                                              DBALLFSC.MstKindCD,
                                              DBALLFSC.Priority,
                                              DBALLFSC.StartDT,
                                              DBALLFSC.EndDT,
                                              DBALLFSC.Can,
                                              DBALLFSC.Male,
                                              DBALLFSC.Female,
                                              DBALLFSC.OtherSex,
                                              DBALLFSC.Unisex,
                                              DBALLFSC.SAge,
                                              DBALLFSC.EAge,
                                              DBALLFSC.Dialy0,
                                              DBALLFSC.Dialy1,
                                              DBALLFSC.Dialy2,
                                              DBALLFSC.Dialy3,
                                              DBALLFSC.Ope0,
                                              DBALLFSC.Ope1,
                                              DBALLFSC.Ope2,
                                              DBALLFSC.Ope3,
                                              DBALLFSC.InOut,
                                              DBALLFSC.FacilitiesCD,
                                              DBALLFSC.DepTyp,
                                              DBALLFSC.DepCD,
                                              DBALLFSC.HLLowVal,
                                              DBALLFSC.HLLowCond,
                                              DBALLFSC.HLHighVal,
                                              DBALLFSC.HLHighCond,
                                              DBALLFSC.HLChkVal,
                                              DBALLFSC.WarnLowVal,
                                              DBALLFSC.WarnLowCond,
                                              DBALLFSC.WarnHighVal,
                                              DBALLFSC.WarnHighCond,
                                              DBALLFSC.WarnChkVal,
                                              DBALLFSC.PanicLowVal,
                                              DBALLFSC.PanicLowCond,
                                              DBALLFSC.PanicHighVal,
                                              DBALLFSC.PanicHighCond,
                                              DBALLFSC.PanicChkVal,
                                              DBALLFSC.PrnHL,                                              
                                              DBALLFSC.UpSeq,
                                              DBALLFSC.UpDTTM,
                                              DBALLFSC.UpPC,
                                              DBALLFSC.UpStaff,
                                              DBALLFSC.MakeDTTM,
                                              DBALLFSC.MakePC,
                                              DBALLFSC.MakeStaff
                                            });
      }
      // Returns the filled table. If any Rows.Add above throws, nothing is returned.
      return GLMstItemChkVal;
    }
    #endregion


    #region "バルクロード用DataTableの作成(基準値情報)[DB共通情報項目セット]"

    /// <summary>
    /// バルクロード用DataTableの作成(基準値情報)[DB共通情報項目セット]
    /// </summary>
    /// <param name="databuff">登録用基準値情報データ</param>
    /// <param name="updttm">NVPのUpdDTTM</param>
    /// <param name="uppc">NVPのUpPC</param>
    /// <param name="upstaff">NVPのUpStaff</param>
    /// <returns>DataTable</returns>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkVal[] databuff, DateTime updttm, int uppc, int upstaff)
    {
      //マスタ基準値対応表
      DataTable GLMstItemChkVal = new DataTable("GLMstItemChkVal");
      //GLMstItemChkVal
      GLMstItemChkVal.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      // The schema matches the overload above, all 47 columns in the same order with the same
      // types, lengths and null rules. Only the last seven values in each row differ: they come
      // from the arguments instead of the element.
      GLMstItemChkVal.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
      GLMstItemChkVal.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
      GLMstItemChkVal.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
      GLMstItemChkVal.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      // The HL, Warn and Panic value columns are decimal. The element's values are converted on
      // Rows.Add, and a value that cannot be converted makes the add throw.
      GLMstItemChkVal.Columns.Add(new DataColumn("HLLowVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLLowCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLHighVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLHighCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("HLChkVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnLowVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnLowCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnHighVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnHighCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("WarnChkVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicLowVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicLowCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicHighVal", typeof(decimal)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicHighCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      GLMstItemChkVal.Columns.Add(new DataColumn("PanicChkVal", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("PrnHL", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
      // In this overload these seven columns never receive null, because UpSeq gets the constant 0
      // and the others come from non-nullable arguments.
      GLMstItemChkVal.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      GLMstItemChkVal.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

      // Receives the object returned by ToMakeDBFieldSizeStringTbl for each element, as in the
      // other builders.
      CLDataGLMstItemChkVal DBALLFSC;

      // An empty array gives the schema with zero rows, and a null array throws at this foreach.
      foreach (CLDataGLMstItemChkVal DB in databuff)
      {
        // Only ItemCD through PrnHL, the first 40 fields, are read from the returned object. Its
        // UpSeq and audit values are not used.
        DBALLFSC = DB.ToMakeDBFieldSizeStringTbl();
        // Example: with uppc = 5 and upstaff = 12, positions 41 to 47 of every row are 0, updttm,
        // 5, 12, updttm, 5, 12. So the update and creation stamps are equal in every row, and all
        // rows of one call share the same stamp.
        GLMstItemChkVal.Rows.Add(new object[]{
                                              DBALLFSC.ItemCD,
                                              DBALLFSC.MstKindCD,
                                              DBALLFSC.Priority,
                                              DBALLFSC.StartDT,
                                              DBALLFSC.EndDT,
                                              DBALLFSC.Can,
                                              DBALLFSC.Male,
                                              DBALLFSC.Female,
                                              DBALLFSC.OtherSex,
                                              DBALLFSC.Unisex,
                                              DBALLFSC.SAge,
                                              DBALLFSC.EAge,
                                              DBALLFSC.Dialy0,
                                              DBALLFSC.Dialy1,
                                              DBALLFSC.Dialy2,
                                              DBALLFSC.Dialy3,
                                              DBALLFSC.Ope0,
                                              DBALLFSC.Ope1,
                                              DBALLFSC.Ope2,
                                              DBALLFSC.Ope3,
                                              DBALLFSC.InOut,
                                              DBALLFSC.FacilitiesCD,
                                              DBALLFSC.DepTyp,
                                              DBALLFSC.DepCD,
                                              DBALLFSC.HLLowVal,
                                              DBALLFSC.HLLowCond,
                                              DBALLFSC.HLHighVal,
                                              DBALLFSC.HLHighCond,
                                              DBALLFSC.HLChkVal,
                                              DBALLFSC.WarnLowVal,
                                              DBALLFSC.WarnLowCond,
                                              DBALLFSC.WarnHighVal,
                                              DBALLFSC.WarnHighCond,
                                              DBALLFSC.WarnChkVal,
                                              DBALLFSC.PanicLowVal,
                                              DBALLFSC.PanicLowCond,
                                              DBALLFSC.PanicHighVal,
                                              DBALLFSC.PanicHighCond,
                                              DBALLFSC.PanicChkVal,
                                              DBALLFSC.PrnHL,
                                              0,                    //バージョン情報
                                              updttm,               //NVPのUpdDTTM
                                              uppc,                 //NVPのUpPC
                                              upstaff,              //NVPのUpStaff
                                              updttm,               //NVPのMakeDTTM
                                              uppc,                 //NVPのMakePC
                                              upstaff               //NVPのMakeStaff
                                            });
      }

      // Returns a new table on each call, and the caller owns it.
      return GLMstItemChkVal;
    }
    #endregion
  } //public static class CLTrzBulkCopyUtil
} //namespace Talnovan.LRP.Trz.BulkCopy
