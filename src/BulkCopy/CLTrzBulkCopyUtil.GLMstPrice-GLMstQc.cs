/*
 * Builds in-memory DataTables shaped like the GLMstPrice and GLMstQc tables from arrays of record
 * objects, and sets up a CLDbSqlBulkCopy with the GLMstPrice destination and column mapping so
 * such a table can be bulk copied. Each builder declares every column with its type, nullability
 * and string length, then turns each array element into one row, reading values from the object
 * returned by ToMakeDBFieldSizeStringTbl. Each record type has two builders: one copies the audit
 * columns from the records, the other stamps them from caller arguments. Column names must stay
 * identical in the builders and in the mapping, and the value order in each row must follow the
 * column order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        /// <summary>
        /// Produces a GLMstPrice-shaped table whose audit columns, UpSeq through MakeStaff, are
        /// taken from each record as is. An empty array yields a table with all 44 columns and no
        /// rows, and a null array makes the foreach throw NullReferenceException.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstPrice[] databuff)
        {
            // Columns are added in the same order in which values appear in the row array below,
            // because Rows.Add fills columns by position, not by name. Inserting or moving a
            // column here without the same change in the row array shifts every later value into
            // the wrong column.
            System.Data.DataTable tbl = new DataTable("GLMstPrice");
            // RndCD and StartDT are the only columns in this table with AllowDBNull false, so a
            // null value in either makes Rows.Add throw. MaxLength is checked when the value is
            // set, so a three-character RndCD against MaxLength 2 throws an ArgumentException
            // instead of being stored.
            tbl.Columns.Add(new DataColumn("RndCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            // EndDT has the same eight-character limit as StartDT but accepts null. The string
            // columns that follow, Can, RndANM, RndPNM and RndFNM, allow at most 1, 16, 32 and 64
            // characters and reject anything longer when the row is added.
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RndANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            tbl.Columns.Add(new DataColumn("RndPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("RndFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // The ten ItemCnt, ten Price and ten Cost columns form three parallel numbered sets.
            // Rows.Add converts each value to the column's DataType, so a value that cannot be
            // converted to Int32 throws instead of being stored.
            tbl.Columns.Add(new DataColumn("ItemCnt1", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt2", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt3", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt4", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt5", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt6", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt7", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt8", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt9", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt10", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price1", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price2", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price3", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price4", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price5", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price6", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price7", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price8", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price9", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price10", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // The Cost columns are declared Decimal, while ItemCnt and Price are Int32, so the
            // record values for each set are converted to different types as each row is added.
            tbl.Columns.Add(new DataColumn("Cost1", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost2", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost3", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost4", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost5", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost6", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost7", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost8", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost9", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost10", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            // The seven columns from UpSeq to MakeStaff are audit fields. In this builder their
            // values come from the record itself, unlike the builder below, which replaces them.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // Rows are appended in array order, one per element. Nothing here checks for
            // duplicates, so two records with the same RndCD and StartDT both become rows.
            foreach (CLDataGLMstPrice work in databuff)
            {
                // Row values are read from the object this call returns, not from the array
                // element directly, so whatever that call yields for each field is what ends up in
                // the row.
                CLDataGLMstPrice data = work.ToMakeDBFieldSizeStringTbl();

                // The 44 values must line up one-for-one with the 44 columns declared above.
                // Passing more values than there are columns makes Rows.Add throw, and reordering
                // values without changing their count silently stores them under the wrong column
                // names.
                tbl.Rows.Add(new object[] { 
                              data.RndCD
                            , data.StartDT
                            , data.EndDT
                            , data.Can
                            , data.RndANM
                            , data.RndPNM
                            , data.RndFNM
                            , data.ItemCnt1
                            , data.ItemCnt2
                            , data.ItemCnt3
                            , data.ItemCnt4
                            , data.ItemCnt5
                            , data.ItemCnt6
                            , data.ItemCnt7
                            , data.ItemCnt8
                            , data.ItemCnt9
                            , data.ItemCnt10
                            , data.Price1
                            , data.Price2
                            , data.Price3
                            , data.Price4
                            , data.Price5
                            , data.Price6
                            , data.Price7
                            , data.Price8
                            , data.Price9
                            , data.Price10
                            , data.Cost1
                            , data.Cost2
                            , data.Cost3
                            , data.Cost4
                            , data.Cost5
                            , data.Cost6
                            , data.Cost7
                            , data.Cost8
                            , data.Cost9
                            , data.Cost10
                            , data.UpSeq
                            , data.UpDTTM
                            , data.UpPC
                            , data.UpStaff
                            , data.MakeDTTM
                            , data.MakePC
                            , data.MakeStaff
    });
            }

            // The table is a new standalone DataTable named GLMstPrice, with column names that
            // match the mapping set by SetBulkCopyColumnMappingForGLMstPrice.
            return tbl;
        }
        /// <summary>
        /// Uses the same schema and row layout as the builder above, except that every row's audit
        /// columns are overwritten. UpSeq is set to 0, and both the Up and Make date, PC and staff
        /// columns receive the three arguments. For example, updttm T, uppc 5 and upstaff 12 give
        /// UpDTTM = MakeDTTM = T, UpPC = MakePC = 5 and UpStaff = MakeStaff = 12 on every row,
        /// whatever the records held.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstPrice[] databuff, 
            System.DateTime updttm, int uppc, int upstaff)
        {
            // This column block is repeated from the first builder. When a column is added or
            // changed, both copies and both row arrays need the same edit, or the two builders
            // produce tables of different shape.
            System.Data.DataTable tbl = new DataTable("GLMstPrice");
            tbl.Columns.Add(new DataColumn("RndCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RndANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            tbl.Columns.Add(new DataColumn("RndPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("RndFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("ItemCnt1", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt2", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt3", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt4", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt5", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt6", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt7", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt8", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt9", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ItemCnt10", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price1", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price2", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price3", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price4", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price5", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price6", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price7", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price8", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price9", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Price10", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost1", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost2", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost3", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost4", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost5", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost6", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost7", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost8", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost9", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Cost10", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // As in the first builder, each element becomes one row in array order, and an empty
            // array leaves the table with no rows.
            foreach (CLDataGLMstPrice work in databuff)
            {
                // The record's own audit fields are still present on the returned object but are
                // never read, because the row array below supplies the arguments in their place.
                CLDataGLMstPrice data = work.ToMakeDBFieldSizeStringTbl();

                // Positions 38 to 44 hold the audit values: a literal 0 for UpSeq, then updttm,
                // uppc and upstaff twice, once for the Up columns and once for the Make columns.
                // This makes the creation and update stamps identical for every row in the batch.
                tbl.Rows.Add(new object[] { 
                              data.RndCD
                            , data.StartDT
                            , data.EndDT
                            , data.Can
                            , data.RndANM
                            , data.RndPNM
                            , data.RndFNM
                            , data.ItemCnt1
                            , data.ItemCnt2
                            , data.ItemCnt3
                            , data.ItemCnt4
                            , data.ItemCnt5
                            , data.ItemCnt6
                            , data.ItemCnt7
                            , data.ItemCnt8
                            , data.ItemCnt9
                            , data.ItemCnt10
                            , data.Price1
                            , data.Price2
                            , data.Price3
                            , data.Price4
                            , data.Price5
                            , data.Price6
                            , data.Price7
                            , data.Price8
                            , data.Price9
                            , data.Price10
                            , data.Cost1
                            , data.Cost2
                            , data.Cost3
                            , data.Cost4
                            , data.Cost5
                            , data.Cost6
                            , data.Cost7
                            , data.Cost8
                            , data.Cost9
                            , data.Cost10
                            , 0
                            , updttm
                            , uppc
                            , upstaff
                            , updttm
                            , uppc
                            , upstaff
    });
            }

            // Every row of the returned table carries the same audit stamp, chosen once by the
            // caller for the whole batch.
            return tbl;
        }
        /// <summary>
        /// Extension form of the GLMstPrice mapping. The array's element type selects this
        /// overload, and the array itself is never dereferenced, so an empty or even null array
        /// sets up the copier just the same.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstPrice[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Forwards to the static method, so the mapping is defined in one place that can also
            // be called without a GLMstPrice array at hand.
            CLTrzBulkCopyUtil.SetBulkCopyColumnMappingForGLMstPrice(bulkcopy);
        }
        /// <summary>
        /// Configures the copier only, setting its destination table and column pairs; the rows
        /// themselves come from a GLMstPrice table built by ToDataTableForBulkInsert, whose column
        /// names these pairs have to match exactly.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstPrice(CLDbSqlBulkCopy bulkcopy)
        {
            // The destination is set on the copier object the caller passes in, so a caller that
            // reuses one copier for a different table has to set that table's destination itself
            // afterwards.
            bulkcopy.DestinationTableName = "GLMstPrice";
            // Each pair names the same column on both sides, so columns map by identical name. The
            // 44 pairs cover every column the GLMstPrice builders declare, in the same order, and
            // renaming a column means changing both strings here as well as the builders.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[]{
                 new KeyValuePair<string,string>("RndCD","RndCD")
                ,new KeyValuePair<string,string>("StartDT","StartDT")
                ,new KeyValuePair<string,string>("EndDT","EndDT")
                ,new KeyValuePair<string,string>("Can","Can")
                ,new KeyValuePair<string,string>("RndANM","RndANM")
                ,new KeyValuePair<string,string>("RndPNM","RndPNM")
                ,new KeyValuePair<string,string>("RndFNM","RndFNM")
                ,new KeyValuePair<string,string>("ItemCnt1","ItemCnt1")
                ,new KeyValuePair<string,string>("ItemCnt2","ItemCnt2")
                ,new KeyValuePair<string,string>("ItemCnt3","ItemCnt3")
                ,new KeyValuePair<string,string>("ItemCnt4","ItemCnt4")
                ,new KeyValuePair<string,string>("ItemCnt5","ItemCnt5")
                ,new KeyValuePair<string,string>("ItemCnt6","ItemCnt6")
                ,new KeyValuePair<string,string>("ItemCnt7","ItemCnt7")
                ,new KeyValuePair<string,string>("ItemCnt8","ItemCnt8")
                ,new KeyValuePair<string,string>("ItemCnt9","ItemCnt9")
                ,new KeyValuePair<string,string>("ItemCnt10","ItemCnt10")
                ,new KeyValuePair<string,string>("Price1","Price1")
                ,new KeyValuePair<string,string>("Price2","Price2")
                ,new KeyValuePair<string,string>("Price3","Price3")
                ,new KeyValuePair<string,string>("Price4","Price4")
                ,new KeyValuePair<string,string>("Price5","Price5")
                ,new KeyValuePair<string,string>("Price6","Price6")
                ,new KeyValuePair<string,string>("Price7","Price7")
                ,new KeyValuePair<string,string>("Price8","Price8")
                ,new KeyValuePair<string,string>("Price9","Price9")
                ,new KeyValuePair<string,string>("Price10","Price10")
                ,new KeyValuePair<string,string>("Cost1","Cost1")
                ,new KeyValuePair<string,string>("Cost2","Cost2")
                ,new KeyValuePair<string,string>("Cost3","Cost3")
                ,new KeyValuePair<string,string>("Cost4","Cost4")
                ,new KeyValuePair<string,string>("Cost5","Cost5")
                ,new KeyValuePair<string,string>("Cost6","Cost6")
                ,new KeyValuePair<string,string>("Cost7","Cost7")
                ,new KeyValuePair<string,string>("Cost8","Cost8")
                ,new KeyValuePair<string,string>("Cost9","Cost9")
                ,new KeyValuePair<string,string>("Cost10","Cost10")
                ,new KeyValuePair<string,string>("UpSeq","UpSeq")
                ,new KeyValuePair<string,string>("UpDTTM","UpDTTM")
                ,new KeyValuePair<string,string>("UpPC","UpPC")
                ,new KeyValuePair<string,string>("UpStaff","UpStaff")
                ,new KeyValuePair<string,string>("MakeDTTM","MakeDTTM")
                ,new KeyValuePair<string,string>("MakePC","MakePC")
                ,new KeyValuePair<string,string>("MakeStaff","MakeStaff")

    });
        }

        /// <summary>
        /// Builds the 33-column GLMstQc table with audit values copied from each record. It follows
        /// the same column-order and row-per-element rules as the GLMstPrice builders.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstQc[] databuff)
        {
            // The table name matches the destination table these rows are shaped for, and the
            // column names below are the ones a name-based mapping must use.
            System.Data.DataTable tbl = new DataTable("GLMstQc");
            // The first five columns, QCCD through StartDT, reject null. Every string column
            // enforces its MaxLength when a row is added, so, for example, a five-character AnaCD
            // fails against MaxLength 4.
            tbl.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QCANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            tbl.Columns.Add(new DataColumn("QCPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("QCFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("LotNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Maker", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("SysMatKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("AnaMatKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // PPID is the only Int64 column in this file. A value beyond the Int32 range fits
            // here, but would not fit in PPIDSeq or any other integer column.
            tbl.Columns.Add(new DataColumn("PPID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("PPIDSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            // The eight Warn and Limit columns are Decimal and accept null, so a row with any of
            // them empty is not rejected.
            tbl.Columns.Add(new DataColumn("SDWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SDLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            // QCAbnormalTyp and QCAbnormalLv each hold at most one character, and a longer string
            // makes Rows.Add throw.
            tbl.Columns.Add(new DataColumn("QCAbnormalTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QCAbnormalLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // From UpSeq on, the seven audit columns match those of GLMstPrice in name, type and
            // order, which lets both stamping builders fill them in the same positions relative to
            // the end of the row.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // Each element becomes one row in array order. A null array throws at the foreach, and
            // an empty one returns the schema with no rows.
            foreach (CLDataGLMstQc work in databuff)
            {
                // As in the price builders, row values come from the object this call returns
                // rather than from the element itself.
                CLDataGLMstQc data = work.ToMakeDBFieldSizeStringTbl();

                // The 26 record values plus the seven audit values make 33 entries, one per column
                // in declaration order. More entries than columns makes Rows.Add throw.
                tbl.Rows.Add(new object[] { 
                              data.QCCD
                            , data.QCCNC
                            , data.AnaCD
                            , data.AnaSeq
                            , data.StartDT
                            , data.EndDT
                            , data.Can
                            , data.QCANM
                            , data.QCPNM
                            , data.QCFNM
                            , data.LotNO
                            , data.Maker
                            , data.SysMatKey
                            , data.AnaMatKey
                            , data.PPID
                            , data.PPIDSeq
                            , data.SDWarn
                            , data.SDLimit
                            , data.RWarn
                            , data.RLimit
                            , data.RsWarn
                            , data.RsLimit
                            , data.SWarn
                            , data.SLimit
                            , data.QCAbnormalTyp
                            , data.QCAbnormalLv
                            , data.UpSeq
                            , data.UpDTTM
                            , data.UpPC
                            , data.UpStaff
                            , data.MakeDTTM
                            , data.MakePC
                            , data.MakeStaff
    });
            }

            // Returned with every row added, under the table name GLMstQc.
            return tbl;
        }
        /// <summary>
        /// Stamping builder for GLMstQc. It declares the same columns as the builder above, but
        /// UpSeq is forced to 0 and the Up and Make audit columns all take the caller's updttm,
        /// uppc and upstaff, whatever the records contain.
        /// </summary>
        public static System.Data.DataTable ToDataTableForBulkInsert(this CLDataGLMstQc[] databuff, 
            System.DateTime updttm, int uppc, int upstaff)
        {
            // This column list repeats the one above. Both lists must stay aligned with each other
            // and with their own row arrays.
            System.Data.DataTable tbl = new DataTable("GLMstQc");
            tbl.Columns.Add(new DataColumn("QCCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("QCCNC", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QCANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 14 });
            tbl.Columns.Add(new DataColumn("QCPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("QCFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("LotNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Maker", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            tbl.Columns.Add(new DataColumn("SysMatKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("AnaMatKey", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            tbl.Columns.Add(new DataColumn("PPID", typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("PPIDSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SDWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SDLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("RsLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SWarn", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SLimit", typeof(System.Decimal)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("QCAbnormalTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("QCAbnormalLv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

            // One row per element in array order. An empty array returns the schema alone, and a
            // null one throws at the foreach.
            foreach (CLDataGLMstQc work in databuff)
            {
                // Only the 26 data fields of the returned object are read; its audit fields are
                // ignored in favour of the arguments.
                CLDataGLMstQc data = work.ToMakeDBFieldSizeStringTbl();

                // Entries 27 to 33 are the audit stamp: 0 for UpSeq, then updttm, uppc and upstaff
                // for the Up columns, and the same three again for the Make columns.
                tbl.Rows.Add(new object[] { 
                              data.QCCD
                            , data.QCCNC
                            , data.AnaCD
                            , data.AnaSeq
                            , data.StartDT
                            , data.EndDT
                            , data.Can
                            , data.QCANM
                            , data.QCPNM
                            , data.QCFNM
                            , data.LotNO
                            , data.Maker
                            , data.SysMatKey
                            , data.AnaMatKey
                            , data.PPID
                            , data.PPIDSeq
                            , data.SDWarn
                            , data.SDLimit
                            , data.RWarn
                            , data.RLimit
                            , data.RsWarn
                            , data.RsLimit
                            , data.SWarn
                            , data.SLimit
                            , data.QCAbnormalTyp
                            , data.QCAbnormalLv
                            , 0
                            , updttm
                            , uppc
                            , upstaff
                            , updttm
                            , uppc
                            , upstaff
    });
            }

            // All rows share one audit stamp; for example, three records stamped with uppc 5 all
            // end up with UpPC 5 and MakePC 5.
            return tbl;
        }
    }
}
