/*
 * Turns arrays of four record kinds (GLDatRNO, GLDatTAT, GLDatValid and GLDatWave) into DataTables
 * shaped for a bulk insert, and points a CLDbSqlBulkCopy at the matching table. For each kind, one
 * overload copies every field from the records, audit fields included. The other keeps the data
 * fields but stamps the caller's time, PC and staff into both the update and make audit columns,
 * with UpSeq set to 0. Every record passes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and its row is built from that result.
 * The mapping methods set the destination table and map each column to one of the same name, so
 * column names, positional row arrays and mapping lists must stay in step.
 */
using System.Data;
using Talnovan.LRP.DB;
using System.Collections.Generic;

namespace Talnovan.LRP.Trz.BulkCopy
{

  public static partial class CLTrzBulkCopyUtil
  {

    #region [ToDataTableForBulkInsert]

    #region [GLDatRNO]

    /// <summary>
    /// Builds a GLDatRNO table whose rows carry each record's own values, including the UpSeq, Up*
    /// and Make* audit fields as they already stand on the record. Use this when the audit values
    /// were set beforehand. Otherwise use the overload that stamps them.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatRNO[] databuff)
    {
      // The table name matches the DestinationTableName set in
      // SetBulkCopyColumnMappingForGLDatRNO, though the bulk copy is driven by the column mappings
      // rather than by this name.
      DataTable dtabl = new DataTable("GLDatRNO");
      // RID and ContGrCD are declared with AllowDBNull = false, so adding a row with DBNull in
      // either column throws. String columns get a MaxLength, and the DataTable throws when a
      // longer string is put into that column.
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ContGrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
      dtabl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("RDTYMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      dtabl.Columns.Add(new DataColumn("RNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("RDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      // The variable holds the value returned by the size-check call on each pass of the loop; it
      // is reassigned on every pass.
      CLDataGLDatRNO recit;
      // An empty array yields a table with its thirteen columns and no rows. A null array makes
      // the foreach throw a NullReferenceException before any row is added.
      foreach (var rec in databuff)
      {
        // The row is filled from the returned record, not from rec. Whatever
        // ToMakeDBFieldSizeStringTbl returns is what reaches the table.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // Rows.Add with an object array fills columns by position, so this list must follow the
        // column order declared above exactly. Swapping two entries of the same type would put
        // data in the wrong column without any error.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.ContGrCD,
                  recit.Can,
                  recit.RDTYMD,
                  recit.RNO,
                  recit.RDT,
                  recit.UpSeq,
                  recit.UpDTTM,
                  recit.UpPC,
                  recit.UpStaff,
                  recit.MakeDTTM,
                  recit.MakePC,
                  recit.MakeStaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// Builds the same GLDatRNO table, but ignores the records' audit fields. UpSeq is written as
    /// 0, and updttm, uppc and upstaff go into both the Up* and the Make* columns. For example,
    /// uppc 5 and upstaff 12 give UpPC 5, MakePC 5, UpStaff 12 and MakeStaff 12 on every row.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatRNO[] databuff,
      System.DateTime updttm,
      int uppc,
      int upstaff)
    {
      // The column set is identical to the first overload, so the same mapping method serves
      // tables built by either one.
      DataTable dtabl = new DataTable("GLDatRNO");
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ContGrCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
      dtabl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("RDTYMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      dtabl.Columns.Add(new DataColumn("RNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("RDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatRNO recit;
      foreach (var rec in databuff)
      {
        // Only the six data fields are read from the sized record; its audit fields take no part
        // in the row.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // After RDT, the seventh position holds the literal 0 for UpSeq. The next six positions
        // repeat updttm, uppc and upstaff twice: first for UpDTTM, UpPC and UpStaff, then for
        // MakeDTTM, MakePC and MakeStaff.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.ContGrCD,
                  recit.Can,
                  recit.RDTYMD,
                  recit.RNO,
                  recit.RDT,
                  0,
                  updttm,
                  uppc,
                  upstaff,
                  updttm,
                  uppc,
                  upstaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// The databuff argument is never read. The receiver's element type only picks which mapping
    /// method runs, so callers can write records.SetBulkCopyColumnMapping(bulkcopy) next to
    /// records.ToDataTableForBulkInsert().
    /// </summary>
    public static void SetBulkCopyColumnMapping(this CLDataGLDatRNO[] databuff, CLDbSqlBulkCopy bulkcopy)
    {
      SetBulkCopyColumnMappingForGLDatRNO(bulkcopy);
    }

    /// <summary>
    /// This is a plain static method, so a bulk copy can be set up for GLDatRNO without an array of
    /// records in hand.
    /// </summary>
    public static void SetBulkCopyColumnMappingForGLDatRNO(CLDbSqlBulkCopy bulkcopy)
    {
      // The destination table name is set before the mappings are passed in, and must match the
      // table the rows are meant for.
      bulkcopy.DestinationTableName = "GLDatRNO";
      // Each pair names the same column on both sides, thirteen in all, matching the columns built
      // by both ToDataTableForBulkInsert overloads for GLDatRNO. A column added to the table needs
      // a pair here too.
      bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
      {
        new KeyValuePair<string,string>("RID", "RID"),
        new KeyValuePair<string,string>("ContGrCD", "ContGrCD"),
        new KeyValuePair<string,string>("Can", "Can"),
        new KeyValuePair<string,string>("RDTYMD", "RDTYMD"),
        new KeyValuePair<string,string>("RNO", "RNO"),
        new KeyValuePair<string,string>("RDT", "RDT"),
        new KeyValuePair<string,string>("UpSeq", "UpSeq"),
        new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
        new KeyValuePair<string,string>("UpPC", "UpPC"),
        new KeyValuePair<string,string>("UpStaff", "UpStaff"),
        new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
        new KeyValuePair<string,string>("MakePC", "MakePC"),
        new KeyValuePair<string,string>("MakeStaff", "MakeStaff")
      }
      );
    }
    #endregion

    #region [GLDatTAT]

    /// <summary>
    /// Builds a GLDatTAT table from each record's own values, audit fields included, in the same
    /// way as the GLDatRNO version, but with nineteen columns.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatTAT[] databuff)
    {
      DataTable dtabl = new DataTable("GLDatTAT");
      // RID, TATTyp, TATKey, TATUnit and Seq all refuse DBNull. TATKey is capped at 20 characters,
      // TATUnit at 2 and Com at 128, and a longer string throws when the row is added.
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("TATTyp", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("TATKey", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 20 });
      dtabl.Columns.Add(new DataColumn("TATUnit", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
      dtabl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ActDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      dtabl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
      dtabl.Columns.Add(new DataColumn("StaffID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("DeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
      dtabl.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatTAT recit;
      // A null array throws here. An empty one returns the nineteen-column table with no rows.
      foreach (var rec in databuff)
      {
        // The sized copy returned here, not rec, supplies every value in the row.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // Values are placed by position, so this list must keep the order of the nineteen columns
        // above, from RID through MakeStaff.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.TATTyp,
                  recit.TATKey,
                  recit.TATUnit,
                  recit.Seq,
                  recit.ActDTTM,
                  recit.AnaCD,
                  recit.AnaSeq,
                  recit.StaffID,
                  recit.DeviceID,
                  recit.AppID,
                  recit.Com,
                  recit.UpSeq,
                  recit.UpDTTM,
                  recit.UpPC,
                  recit.UpStaff,
                  recit.MakeDTTM,
                  recit.MakePC,
                  recit.MakeStaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// Stamps every GLDatTAT row with UpSeq 0 and with updttm, uppc and upstaff in both the Up* and
    /// the Make* columns, ignoring the records' own audit fields. With uppc 3 and upstaff 40, each
    /// row gets UpPC 3, MakePC 3, UpStaff 40 and MakeStaff 40.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatTAT[] databuff,
      System.DateTime updttm,
      int uppc,
      int upstaff)
    {
      DataTable dtabl = new DataTable("GLDatTAT");
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("TATTyp", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("TATKey", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 20 });
      dtabl.Columns.Add(new DataColumn("TATUnit", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
      dtabl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ActDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      dtabl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
      dtabl.Columns.Add(new DataColumn("StaffID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("DeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("AppID", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 18 });
      dtabl.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatTAT recit;
      foreach (var rec in databuff)
      {
        // Only the twelve fields from RID through Com are taken from the sized record.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // The thirteenth position, after Com, is the literal 0 for UpSeq. It is followed by
        // updttm, uppc and upstaff for the update columns and again for the make columns.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.TATTyp,
                  recit.TATKey,
                  recit.TATUnit,
                  recit.Seq,
                  recit.ActDTTM,
                  recit.AnaCD,
                  recit.AnaSeq,
                  recit.StaffID,
                  recit.DeviceID,
                  recit.AppID,
                  recit.Com,
                  0,
                  updttm,
                  uppc,
                  upstaff,
                  updttm,
                  uppc,
                  upstaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// The receiver array is not used; its type only routes the call to the GLDatTAT mapping.
    /// </summary>
    public static void SetBulkCopyColumnMapping(this CLDataGLDatTAT[] databuff, CLDbSqlBulkCopy bulkcopy)
    {
      SetBulkCopyColumnMappingForGLDatTAT(bulkcopy);
    }

    /// <summary>
    /// Can be called directly to prepare a bulk copy for GLDatTAT without any records.
    /// </summary>
    public static void SetBulkCopyColumnMappingForGLDatTAT(CLDbSqlBulkCopy bulkcopy)
    {
      // The table name here and in the DataTable built above must agree.
      bulkcopy.DestinationTableName = "GLDatTAT";
      // Nineteen same-name pairs, one for each column built by the GLDatTAT overloads. Adding or
      // renaming a column means changing the table, the row array and this list together.
      bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
      {
        new KeyValuePair<string,string>("RID", "RID"),
        new KeyValuePair<string,string>("TATTyp", "TATTyp"),
        new KeyValuePair<string,string>("TATKey", "TATKey"),
        new KeyValuePair<string,string>("TATUnit", "TATUnit"),
        new KeyValuePair<string,string>("Seq", "Seq"),
        new KeyValuePair<string,string>("ActDTTM", "ActDTTM"),
        new KeyValuePair<string,string>("AnaCD", "AnaCD"),
        new KeyValuePair<string,string>("AnaSeq", "AnaSeq"),
        new KeyValuePair<string,string>("StaffID", "StaffID"),
        new KeyValuePair<string,string>("DeviceID", "DeviceID"),
        new KeyValuePair<string,string>("AppID", "AppID"),
        new KeyValuePair<string,string>("Com", "Com"),
        new KeyValuePair<string,string>("UpSeq", "UpSeq"),
        new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
        new KeyValuePair<string,string>("UpPC", "UpPC"),
        new KeyValuePair<string,string>("UpStaff", "UpStaff"),
        new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
        new KeyValuePair<string,string>("MakePC", "MakePC"),
        new KeyValuePair<string,string>("MakeStaff", "MakeStaff")
      }
      );
    }
    #endregion

    #region [GLDatValid]

    /// <summary>
    /// Builds a GLDatValid table from each record's own values, including its audit fields, with
    /// sixteen columns.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatValid[] databuff)
    {
      DataTable dtabl = new DataTable("GLDatValid");
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      // RID, ItemCD and Seq refuse DBNull. ItemCD is capped at 6 characters, and Can and ValidFlg
      // at 1.
      dtabl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      dtabl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("ValidFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("ValidStaffID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ValidDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ValidUpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      // ValidCom is capped at 64 characters; a longer string throws when its row is added.
      dtabl.Columns.Add(new DataColumn("ValidCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatValid recit;
      // A null array throws NullReferenceException here. An empty array returns an empty
      // sixteen-column table.
      foreach (var rec in databuff)
      {
        // The returned record, not rec, is the source of every row value.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // The nine validation fields come first, then the seven audit fields, in the exact column
        // order declared above, because Rows.Add matches by position.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.ItemCD,
                  recit.Seq,
                  recit.Can,
                  recit.ValidFlg,
                  recit.ValidStaffID,
                  recit.ValidDTTM,
                  recit.ValidUpPC,
                  recit.ValidCom,
                  recit.UpSeq,
                  recit.UpDTTM,
                  recit.UpPC,
                  recit.UpStaff,
                  recit.MakeDTTM,
                  recit.MakePC,
                  recit.MakeStaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// Keeps the nine GLDatValid data fields, including ValidStaffID, ValidDTTM and ValidUpPC as
    /// the records hold them. Only the general audit columns are stamped with UpSeq 0 and the
    /// passed time, PC and staff.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatValid[] databuff,
      System.DateTime updttm,
      int uppc,
      int upstaff)
    {
      DataTable dtabl = new DataTable("GLDatValid");
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      dtabl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("ValidFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("ValidStaffID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ValidDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ValidUpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ValidCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatValid recit;
      foreach (var rec in databuff)
      {
        // The record's own UpSeq, Up* and Make* values are not read in this overload.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // The tenth position, after ValidCom, is the literal 0 for UpSeq. It is followed by
        // updttm, uppc and upstaff twice, once for the update columns and once for the make
        // columns.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.ItemCD,
                  recit.Seq,
                  recit.Can,
                  recit.ValidFlg,
                  recit.ValidStaffID,
                  recit.ValidDTTM,
                  recit.ValidUpPC,
                  recit.ValidCom,
                  0,
                  updttm,
                  uppc,
                  upstaff,
                  updttm,
                  uppc,
                  upstaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// The array is not read; the call only selects the GLDatValid mapping by the receiver's type.
    /// </summary>
    public static void SetBulkCopyColumnMapping(this CLDataGLDatValid[] databuff, CLDbSqlBulkCopy bulkcopy)
    {
      SetBulkCopyColumnMappingForGLDatValid(bulkcopy);
    }

    /// <summary>
    /// Callable directly to set up a GLDatValid bulk copy without records.
    /// </summary>
    public static void SetBulkCopyColumnMappingForGLDatValid(CLDbSqlBulkCopy bulkcopy)
    {
      // This name must agree with the DataTable built for GLDatValid.
      bulkcopy.DestinationTableName = "GLDatValid";
      // Sixteen same-name pairs, matching the GLDatValid columns one for one.
      bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]
      {
        new KeyValuePair<string,string>("RID", "RID"),
        new KeyValuePair<string,string>("ItemCD", "ItemCD"),
        new KeyValuePair<string,string>("Seq", "Seq"),
        new KeyValuePair<string,string>("Can", "Can"),
        new KeyValuePair<string,string>("ValidFlg", "ValidFlg"),
        new KeyValuePair<string,string>("ValidStaffID", "ValidStaffID"),
        new KeyValuePair<string,string>("ValidDTTM", "ValidDTTM"),
        new KeyValuePair<string,string>("ValidUpPC", "ValidUpPC"),
        new KeyValuePair<string,string>("ValidCom", "ValidCom"),
        new KeyValuePair<string,string>("UpSeq", "UpSeq"),
        new KeyValuePair<string,string>("UpDTTM", "UpDTTM"),
        new KeyValuePair<string,string>("UpPC", "UpPC"),
        new KeyValuePair<string,string>("UpStaff", "UpStaff"),
        new KeyValuePair<string,string>("MakeDTTM", "MakeDTTM"),
        new KeyValuePair<string,string>("MakePC", "MakePC"),
        new KeyValuePair<string,string>("MakeStaff", "MakeStaff")
      }
      );
    }
    #endregion

    #region [GLDatWave]

    /// <summary>
    /// Builds a GLDatWave table from each record's own values, audit fields included, with sixteen
    /// columns.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatWave[] databuff)
    {
      DataTable dtabl = new DataTable("GLDatWave");
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      // RID, ItemCD and Seq refuse DBNull. ItemCD is capped at 6 characters and WaveTyp at 4.
      dtabl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      dtabl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("WaveTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      dtabl.Columns.Add(new DataColumn("WaveSize", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      // WaveRslt holds a byte array. MaxLength applies only to string columns, so no length limit
      // is set on it here.
      dtabl.Columns.Add(new DataColumn("WaveRslt", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("AlbFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("BFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatWave recit;
      // An empty array gives an empty sixteen-column table. A null array throws before any row is
      // built.
      foreach (var rec in databuff)
      {
        // The returned record, not rec, supplies the row, including the WaveRslt byte array.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // Entries follow the column order exactly: the nine wave fields from RID through BFitt,
        // then the seven audit fields.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.ItemCD,
                  recit.Seq,
                  recit.Can,
                  recit.WaveTyp,
                  recit.WaveSize,
                  recit.WaveRslt,
                  recit.AlbFitt,
                  recit.BFitt,
                  recit.UpSeq,
                  recit.UpDTTM,
                  recit.UpPC,
                  recit.UpStaff,
                  recit.MakeDTTM,
                  recit.MakePC,
                  recit.MakeStaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// Keeps the nine GLDatWave data fields and stamps every row with UpSeq 0 and with updttm, uppc
    /// and upstaff in both the Up* and the Make* columns. With uppc 2 and upstaff 7, each row gets
    /// UpPC 2, MakePC 2, UpStaff 7 and MakeStaff 7.
    /// </summary>
    public static DataTable ToDataTableForBulkInsert(this CLDataGLDatWave[] databuff,
      System.DateTime updttm,
      int uppc,
      int upstaff)
    {
      DataTable dtabl = new DataTable("GLDatWave");
      dtabl.Columns.Add(new DataColumn("RID", typeof(long)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
      dtabl.Columns.Add(new DataColumn("Seq", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
      dtabl.Columns.Add(new DataColumn("WaveTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
      dtabl.Columns.Add(new DataColumn("WaveSize", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("WaveRslt", typeof(byte[])) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("AlbFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("BFitt", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      dtabl.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
      CLDataGLDatWave recit;
      foreach (var rec in databuff)
      {
        // Only RID through BFitt are read from the sized record in this overload.
        recit = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rec);
        // The tenth position, after BFitt, is the literal 0 for UpSeq. updttm, uppc and upstaff
        // then fill the update columns and are repeated for the make columns.
        dtabl.Rows.Add(new object[]
                {
                  recit.RID,
                  recit.ItemCD,
                  recit.Seq,
                  recit.Can,
                  recit.WaveTyp,
                  recit.WaveSize,
                  recit.WaveRslt,
                  recit.AlbFitt,
                  recit.BFitt,
                  0,
                  updttm,
                  uppc,
                  upstaff,
                  updttm,
                  uppc,
                  upstaff
                });
      }
      return dtabl;
    }

    /// <summary>
    /// The array is not read; the receiver's type routes the call to
    /// SetBulkCopyColumnMappingForGLDatWave, which is expected to set the destination table and the
    /// sixteen column mappings for GLDatWave.
    /// </summary>
    public static void SetBulkCopyColumnMapping(this CLDataGLDatWave[] databuff, CLDbSqlBulkCopy bulkcopy)
    {
      SetBulkCopyColumnMappingForGLDatWave(bulkcopy);
    }
    #endregion
    #endregion
  }
}
