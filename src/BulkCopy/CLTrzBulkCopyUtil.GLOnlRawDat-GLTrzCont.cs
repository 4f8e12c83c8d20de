/*
 * Turns arrays of row objects for the GLOnlRawDat, GLOnlRawSeqCur and GLTrzCont tables into
 * DataTables shaped for a bulk insert, and points a CLDbSqlBulkCopy at the matching destination
 * table with column mappings that pair each name with itself. Each ToDataTableForBulkInsert first
 * builds the column schema (names, CLR types, nullability and string lengths). It then passes
 * every element through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds one row
 * from the object that call returns, with the values in the same positional order as the columns.
 * The overloads that take updttm, uppc and upstaff replace the stored audit values with one set
 * shared by every row. A caller pairs the table built here with the mapping method for the same
 * table, because the mapping's source names must equal the column names added here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz.BulkCopy
{
    /// <summary>
    /// バルクコピー用ユーティリティクラス
    /// </summary>
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// GLOnlRawDat
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlRawDat[] databuff)
        {
            // The DataTable name matches the destination name set in
            // SetBulkCopyColumnMappingForGLOnlRawDat. The columns below are added in the same
            // order as the values in the Rows.Add call further down, and that order is the only
            // link between a value and its column.
            DataTable returntable = new DataTable("GLOnlRawDat");
            // The first five columns disallow DBNull, so a row whose AnaCD, AnaSeq, RcvDT, RcvSeq
            // or RecSeq comes out null is rejected by Rows.Add with an exception instead of
            // reaching the server. MaxLength on a string column makes the DataTable throw when a
            // longer string is stored; for example, a five-character AnaCD fails against the limit
            // of 4.
            returntable.Columns.Add(new DataColumn("AnaCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            returntable.Columns.Add(new DataColumn("AnaSeq", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // RcvDT is held as an 8-character string, not a DateTime, so no date parsing happens
            // here and any string of up to 8 characters is accepted.
            returntable.Columns.Add(new DataColumn("RcvDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // RcvSeq and RecSeq are Int32 columns with no length limit; a value that cannot be
            // converted to Int32 makes Rows.Add throw.
            returntable.Columns.Add(new DataColumn("RcvSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("RecSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            // From ItemCD on, every column in this table allows DBNull, so only the five key
            // columns above can make a row fail for being null.
            returntable.Columns.Add(new DataColumn("ItemCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            returntable.Columns.Add(new DataColumn("KindCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // The flag columns are strings limited to one character; a two-character flag value
            // throws when the row is added.
            returntable.Columns.Add(new DataColumn("ItemAddFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("Emg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("RsltFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("AddComCD1Flg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("AddComCD2Flg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("UnusualFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Rslt, AnaErr and AnaMsg carry the widest text limits in this table (256, 1024 and
            // 2048 characters), so long analyser text is accepted here while short code columns
            // reject anything over a few characters.
            returntable.Columns.Add(new DataColumn("Rslt", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            returntable.Columns.Add(new DataColumn("Unit", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            returntable.Columns.Add(new DataColumn("AnaErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            returntable.Columns.Add(new DataColumn("AnaMsg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2048 });
            // AddComCD1 and AddComCD2 are limited to 2 characters, while their flag columns above
            // take only 1.
            returntable.Columns.Add(new DataColumn("AddComCD1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("AddComCD2", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("WaveLen", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // WaveRslt holds a byte array and has no MaxLength, so the DataTable puts no size
            // limit on it.
            returntable.Columns.Add(new DataColumn("WaveRslt", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("FreeArea", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            // UpSeq through MakeStaff are audit columns that all three tables in this file lay out
            // the same way; in this overload they are copied from the element unchanged.
            returntable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // An empty array yields a table with the full schema and zero rows; a null array makes
            // the foreach throw NullReferenceException before any row is added.
            foreach (var rowitem in databuff)
            {
                // Values are read from the object this call returns rather than from rowitem
                // directly, so whatever that helper changes in the string fields is what gets bulk
                // inserted.
                var targetitem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rowitem);
                // Rows.Add takes values by position, not by name, so these 29 arguments must stay
                // in exactly the column order above. Otherwise a value lands in the wrong column
                // or fails type conversion; swapping RcvDT and RcvSeq, for instance, would try to
                // store an 8-character string in an Int32 column and throw.
                returntable.Rows.Add(
                    targetitem.AnaCD,
                    targetitem.AnaSeq,
                    targetitem.RcvDT,
                    targetitem.RcvSeq,
                    targetitem.RecSeq,
                    targetitem.ItemCD,
                    targetitem.KindCD,
                    targetitem.ItemAddFlg,
                    targetitem.Emg,
                    targetitem.RsltFlg,
                    targetitem.AddComCD1Flg,
                    targetitem.AddComCD2Flg,
                    targetitem.UnusualFlg,
                    targetitem.Rslt,
                    targetitem.Unit,
                    targetitem.AnaErr,
                    targetitem.AnaMsg,
                    targetitem.AddComCD1,
                    targetitem.AddComCD2,
                    targetitem.WaveLen,
                    targetitem.WaveRslt,
                    targetitem.FreeArea,
                    targetitem.UpSeq,
                    targetitem.UpDTTM,
                    targetitem.UpPC,
                    targetitem.UpStaff,
                    targetitem.MakeDTTM,
                    targetitem.MakePC,
                    targetitem.MakeStaff
                );
            }

            // The table is returned without AcceptChanges, so every row is still in the Added
            // state, in the same order as databuff.
            return returntable;
        }

        /// <summary>
        /// GLOnlRawDat
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="updttm"></param>
        /// <param name="uppc"></param>
        /// <param name="upstaff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlRawDat[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Builds exactly the same schema as the overload without audit parameters. The two
            // column lists must be kept identical, because both feed the single mapping from
            // SetBulkCopyColumnMappingForGLOnlRawDat.
            DataTable returntable = new DataTable("GLOnlRawDat");
            returntable.Columns.Add(new DataColumn("AnaCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            returntable.Columns.Add(new DataColumn("AnaSeq", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("RcvDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            returntable.Columns.Add(new DataColumn("RcvSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("RecSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ItemCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            returntable.Columns.Add(new DataColumn("KindCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            returntable.Columns.Add(new DataColumn("ItemAddFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("Emg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("RsltFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("AddComCD1Flg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("AddComCD2Flg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("UnusualFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("Rslt", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            returntable.Columns.Add(new DataColumn("Unit", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            returntable.Columns.Add(new DataColumn("AnaErr", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1024 });
            returntable.Columns.Add(new DataColumn("AnaMsg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2048 });
            returntable.Columns.Add(new DataColumn("AddComCD1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("AddComCD2", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("WaveLen", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("WaveRslt", typeof(System.Byte[])) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("FreeArea", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            returntable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // As in the first overload, an empty array gives zero rows and a null array throws in
            // the foreach.
            foreach (var rowitem in databuff)
            {
                // The helper is still applied to each element, even though only the first 22
                // values are taken from its result.
                var targetitem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rowitem);
                // The last seven values ignore what the element holds: UpSeq is always 0, and the
                // Up and Make groups both take updttm, uppc and upstaff. For example, updttm = T,
                // uppc = 3 and upstaff = 12 give every row UpSeq 0, UpDTTM and MakeDTTM T, UpPC
                // and MakePC 3, and UpStaff and MakeStaff 12, whatever targetitem contains.
                returntable.Rows.Add(
                    targetitem.AnaCD,
                    targetitem.AnaSeq,
                    targetitem.RcvDT,
                    targetitem.RcvSeq,
                    targetitem.RecSeq,
                    targetitem.ItemCD,
                    targetitem.KindCD,
                    targetitem.ItemAddFlg,
                    targetitem.Emg,
                    targetitem.RsltFlg,
                    targetitem.AddComCD1Flg,
                    targetitem.AddComCD2Flg,
                    targetitem.UnusualFlg,
                    targetitem.Rslt,
                    targetitem.Unit,
                    targetitem.AnaErr,
                    targetitem.AnaMsg,
                    targetitem.AddComCD1,
                    targetitem.AddComCD2,
                    targetitem.WaveLen,
                    targetitem.WaveRslt,
                    targetitem.FreeArea,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                );
            }

            // Returns the same shape as the first overload, with all rows in the Added state and
            // only the audit values differing.
            return returntable;
        }

        /// <summary>
        /// GLOnlRawDat
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLOnlRawDat[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // databuff is not read here. It only lets the call be written as an extension on the
            // same array that produced the DataTable, so the element type of the array selects the
            // matching mapping method.
            SetBulkCopyColumnMappingForGLOnlRawDat(bulkcopy);
        }

        /// <summary>
        /// GLOnlRawDat
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLOnlRawDat(CLDbSqlBulkCopy bulkcopy)
        {
            // Setting the destination name here ties the copy to GLOnlRawDat, the same name given
            // to the DataTable in both ToDataTableForBulkInsert overloads.
            bulkcopy.DestinationTableName = "GLOnlRawDat";
            // Each pair maps a source column to a destination column of the same name. The source
            // names must match the DataTable columns exactly, so renaming a column above needs the
            // same change here. All 29 columns are listed, including the audit columns.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String, String>[] {
                new KeyValuePair<String, String>("AnaCD", "AnaCD"),
                new KeyValuePair<String, String>("AnaSeq", "AnaSeq"),
                new KeyValuePair<String, String>("RcvDT", "RcvDT"),
                new KeyValuePair<String, String>("RcvSeq", "RcvSeq"),
                new KeyValuePair<String, String>("RecSeq", "RecSeq"),
                new KeyValuePair<String, String>("ItemCD", "ItemCD"),
                new KeyValuePair<String, String>("KindCD", "KindCD"),
                new KeyValuePair<String, String>("ItemAddFlg", "ItemAddFlg"),
                new KeyValuePair<String, String>("Emg", "Emg"),
                new KeyValuePair<String, String>("RsltFlg", "RsltFlg"),
                new KeyValuePair<String, String>("AddComCD1Flg", "AddComCD1Flg"),
                new KeyValuePair<String, String>("AddComCD2Flg", "AddComCD2Flg"),
                new KeyValuePair<String, String>("UnusualFlg", "UnusualFlg"),
                new KeyValuePair<String, String>("Rslt", "Rslt"),
                new KeyValuePair<String, String>("Unit", "Unit"),
                new KeyValuePair<String, String>("AnaErr", "AnaErr"),
                new KeyValuePair<String, String>("AnaMsg", "AnaMsg"),
                new KeyValuePair<String, String>("AddComCD1", "AddComCD1"),
                new KeyValuePair<String, String>("AddComCD2", "AddComCD2"),
                new KeyValuePair<String, String>("WaveLen", "WaveLen"),
                new KeyValuePair<String, String>("WaveRslt", "WaveRslt"),
                new KeyValuePair<String, String>("FreeArea", "FreeArea"),
                new KeyValuePair<String, String>("UpSeq", "UpSeq"),
                new KeyValuePair<String, String>("UpDTTM", "UpDTTM"),
                new KeyValuePair<String, String>("UpPC", "UpPC"),
                new KeyValuePair<String, String>("UpStaff", "UpStaff"),
                new KeyValuePair<String, String>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<String, String>("MakePC", "MakePC"),
                new KeyValuePair<String, String>("MakeStaff", "MakeStaff")
            });
        }

        /// <summary>
        /// GLOnlRawSeqCur
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlRawSeqCur[] databuff)
        {
            // GLOnlRawSeqCur is a much narrower table of 11 columns: three non-null key strings,
            // an optional Int32 AnaNO, and the shared audit columns.
            DataTable returntable = new DataTable("GLOnlRawSeqCur");
            // The three string key columns disallow DBNull and have lengths 4, 2 and 8, the same
            // limits as AnaCD, AnaSeq and RcvDT in GLOnlRawDat.
            returntable.Columns.Add(new DataColumn("AnaCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            returntable.Columns.Add(new DataColumn("AnaSeq", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("AnaDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // AnaNO allows DBNull, unlike the three string columns before it.
            returntable.Columns.Add(new DataColumn("AnaNO", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // UpSeq is taken from the element in this overload, but the overload that takes audit
            // parameters always writes 0.
            returntable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // An empty array returns the bare schema; a null array throws NullReferenceException
            // here.
            foreach (var rowitem in databuff)
            {
                // As in the GLOnlRawDat methods, row values come from the helper's result object,
                // not from rowitem itself.
                var targetitem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rowitem);
                // The 11 values follow the column order above. Swapping AnaDT and AnaNO, for
                // instance, would try to store an 8-character string in an Int32 column and throw.
                returntable.Rows.Add(
                    targetitem.AnaCD,
                    targetitem.AnaSeq,
                    targetitem.AnaDT,
                    targetitem.AnaNO,
                    targetitem.UpSeq,
                    targetitem.UpDTTM,
                    targetitem.UpPC,
                    targetitem.UpStaff,
                    targetitem.MakeDTTM,
                    targetitem.MakePC,
                    targetitem.MakeStaff
                );
            }

            // Rows are returned in the Added state, in the same order as databuff.
            return returntable;
        }

        /// <summary>
        /// GLOnlRawSeqCur
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="updttm"></param>
        /// <param name="uppc"></param>
        /// <param name="upstaff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLOnlRawSeqCur[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // Same schema as the previous overload; keep both lists in step with each other and
            // with SetBulkCopyColumnMappingForGLOnlRawSeqCur.
            DataTable returntable = new DataTable("GLOnlRawSeqCur");
            returntable.Columns.Add(new DataColumn("AnaCD", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            returntable.Columns.Add(new DataColumn("AnaSeq", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            returntable.Columns.Add(new DataColumn("AnaDT", typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            returntable.Columns.Add(new DataColumn("AnaNO", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            foreach (var rowitem in databuff)
            {
                // Only AnaCD, AnaSeq, AnaDT and AnaNO are taken from the helper's result; the
                // audit values come from the parameters.
                var targetitem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rowitem);
                // UpSeq is written as 0 and both audit groups get the same arguments, so a batch
                // built with uppc = 5 has UpPC = MakePC = 5 on every row.
                returntable.Rows.Add(
                    targetitem.AnaCD,
                    targetitem.AnaSeq,
                    targetitem.AnaDT,
                    targetitem.AnaNO,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                );
            }

            // Every row in the returned table carries the same audit stamp.
            return returntable;
        }

        /// <summary>
        /// GLOnlRawSeqCur
        /// </summary>
        /// <param name="databuff"></param>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMapping(this CLDataGLOnlRawSeqCur[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // As with the GLOnlRawDat overload, databuff is unused and serves only to pick this
            // mapping by element type.
            SetBulkCopyColumnMappingForGLOnlRawSeqCur(bulkcopy);
        }

        /// <summary>
        /// GLOnlRawSeqCur
        /// </summary>
        /// <param name="bulkcopy"></param>
        public static void SetBulkCopyColumnMappingForGLOnlRawSeqCur(CLDbSqlBulkCopy bulkcopy)
        {
            // Must equal the DataTable name given in both GLOnlRawSeqCur overloads.
            bulkcopy.DestinationTableName = "GLOnlRawSeqCur";
            // Maps all 11 columns to destination columns of the same name, spelled exactly as in
            // the DataTable schema.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String, String>[] {
                new KeyValuePair<String, String>("AnaCD", "AnaCD"),
                new KeyValuePair<String, String>("AnaSeq", "AnaSeq"),
                new KeyValuePair<String, String>("AnaDT", "AnaDT"),
                new KeyValuePair<String, String>("AnaNO", "AnaNO"),
                new KeyValuePair<String, String>("UpSeq", "UpSeq"),
                new KeyValuePair<String, String>("UpDTTM", "UpDTTM"),
                new KeyValuePair<String, String>("UpPC", "UpPC"),
                new KeyValuePair<String, String>("UpStaff", "UpStaff"),
                new KeyValuePair<String, String>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<String, String>("MakePC", "MakePC"),
                new KeyValuePair<String, String>("MakeStaff", "MakeStaff")
            });
        }

        /// <summary>
        /// GLTrzCont
        /// </summary>
        /// <param name="databuff"></param>
        /// <returns></returns>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzCont[] databuff)
        {
            // GLTrzCont is the widest table in this file at 44 columns, and only RID and InContSeq
            // disallow DBNull, so every other column may be left null.
            DataTable returntable = new DataTable("GLTrzCont");
            // RID is the only Int64 column in this file, so it accepts values beyond the Int32
            // range that every other integer column here would reject.
            returntable.Columns.Add(new DataColumn("RID", typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("InContSeq", typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("Can", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // HisBarCD and LisBarCD share a limit of 20 characters; a longer string makes Rows.Add
            // throw.
            returntable.Columns.Add(new DataColumn("HisBarCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            returntable.Columns.Add(new DataColumn("LisBarCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            returntable.Columns.Add(new DataColumn("ContCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // RDTYMD is an 8-character string, not a DateTime, unlike the DTTM columns below.
            returntable.Columns.Add(new DataColumn("RDTYMD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            returntable.Columns.Add(new DataColumn("ContSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ContGrCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            // HisCD allows up to 64 characters, far wider than the 3-character ContCD and
            // ContGrCD.
            returntable.Columns.Add(new DataColumn("HisCD", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            returntable.Columns.Add(new DataColumn("PickFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The Pick, Accept, Arr, AsRcpt, Snd and SndEx groups mix DateTime, Int32 and
            // one-character string columns, all of which allow DBNull, so a row may leave any of
            // them unset.
            returntable.Columns.Add(new DataColumn("PickDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("PickStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("PickPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("AcceptFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("AcceptDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("AcceptStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // DonateStaff sits between AcceptStaff and AcceptPC, and the value list in Rows.Add
            // keeps that same position.
            returntable.Columns.Add(new DataColumn("DonateStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("AcceptPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ArrFlg", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("ArrDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ArrPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ArrStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ArrContSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ArrSeqTotal", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("AsRcptDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("AsRcptStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("ContCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("Reserve", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("RcptSndDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("SndDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("SndCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("Snd", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            returntable.Columns.Add(new DataColumn("SndExDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("SndExCnt", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("SndEx", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // Rsv1 is the widest string column of this table at 128 characters.
            returntable.Columns.Add(new DataColumn("Rsv1", typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            // In this method the audit columns are taken from each element unchanged, as in the
            // single-argument overloads above.
            returntable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            returntable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // An empty array gives zero rows; a null array throws in the foreach.
            foreach (var rowitem in databuff)
            {
                // As elsewhere, the values are read from the helper's result rather than from
                // rowitem.
                var targetitem = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(rowitem);
                // These 44 values are in column order. RID must stay first and DonateStaff must
                // stay between AcceptStaff and AcceptPC; otherwise values shift into columns of
                // the wrong type or length and the add fails.
                returntable.Rows.Add(
                    targetitem.RID,
                    targetitem.InContSeq,
                    targetitem.Can,
                    targetitem.HisBarCD,
                    targetitem.LisBarCD,
                    targetitem.ContCD,
                    targetitem.RDTYMD,
                    targetitem.ContSeq,
                    targetitem.ContGrCD,
                    targetitem.HisCD,
                    targetitem.PickFlg,
                    targetitem.PickDTTM,
                    targetitem.PickStaff,
                    targetitem.PickPC,
                    targetitem.AcceptFlg,
                    targetitem.AcceptDTTM,
                    targetitem.AcceptStaff,
                    targetitem.DonateStaff,
                    targetitem.AcceptPC,
                    targetitem.ArrFlg,
                    targetitem.ArrDTTM,
                    targetitem.ArrPC,
                    targetitem.ArrStaff,
                    targetitem.ArrContSeq,
                    targetitem.ArrSeqTotal,
                    targetitem.AsRcptDTTM,
                    targetitem.AsRcptStaff,
                    targetitem.ContCnt,
                    targetitem.Reserve,
                    targetitem.RcptSndDTTM,
                    targetitem.SndDTTM,
                    targetitem.SndCnt,
                    targetitem.Snd,
                    targetitem.SndExDTTM,
                    targetitem.SndExCnt,
                    targetitem.SndEx,
                    targetitem.Rsv1,
                    targetitem.UpSeq,
                    targetitem.UpDTTM,
                    targetitem.UpPC,
                    targetitem.UpStaff,
                    targetitem.MakeDTTM,
                    targetitem.MakePC,
                    targetitem.MakeStaff
                );
            }

            // Returns the filled table, with its rows in the Added state and in the order of
            // databuff.
            return returntable;
        }
    }
}
