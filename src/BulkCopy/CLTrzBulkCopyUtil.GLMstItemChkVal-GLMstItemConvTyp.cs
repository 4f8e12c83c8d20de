/*
 * For the GLMstItemConv and GLMstItemConvTyp tables, these extension methods turn an array of
 * record objects into a DataTable with set column names, types, nullability and string lengths.
 * Each element is first passed through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl,
 * and the table gets one row per element. Each table has two build variants: one copies each
 * record's own audit columns, the other stamps the same caller-supplied time, PC and staff values
 * on every row. For GLMstItemChkVal and GLMstItemConv, a second set of methods points a
 * CLDbSqlBulkCopy at the table and pairs every column with the column of the same name, so the
 * DataTable's column names must match the mapping names. No state is shared between calls; every
 * build call creates a new DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz.BulkCopy
{
    public static partial class CLTrzBulkCopyUtil
    {
        #region GLMstItemChkVal

        /// <summary>
        /// Extension form chosen by the array's type. The array itself is never read, so even a
        /// null or empty array still configures the bulk copy. This lets code holding a
        /// CLDataGLMstItemChkVal[] reach the matching mapping through the same method name the
        /// other tables use.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemChkVal[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForGLMstItemChkVal(bulkcopy);
        }

        /// <summary>
        /// Sets up the bulk copy for the GLMstItemChkVal table on its own, with no record array
        /// needed. Call it before rows are written, so the destination name and column pairs are
        /// already in place.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstItemChkVal(CLDbSqlBulkCopy bulkcopy)
        {
            // This name selects the table that receives the rows. It must name the same table the
            // source rows were shaped for, or the column pairs below will not line up.
            bulkcopy.DestinationTableName = "GLMstItemChkVal";
            // All 47 pairs have the same key and value, so each column maps to the same-named
            // column whichever side each string stands for. Renaming a column means changing both
            // strings and the source that supplies it.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("Priority", "Priority"),
                new KeyValuePair<string, string>("StartDT", "StartDT"),
                new KeyValuePair<string, string>("EndDT", "EndDT"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("Male", "Male"),
                new KeyValuePair<string, string>("Female", "Female"),
                new KeyValuePair<string, string>("OtherSex", "OtherSex"),
                new KeyValuePair<string, string>("Unisex", "Unisex"),
                new KeyValuePair<string, string>("SAge", "SAge"),
                new KeyValuePair<string, string>("EAge", "EAge"),
                new KeyValuePair<string, string>("Dialy0", "Dialy0"),
                new KeyValuePair<string, string>("Dialy1", "Dialy1"),
                new KeyValuePair<string, string>("Dialy2", "Dialy2"),
                new KeyValuePair<string, string>("Dialy3", "Dialy3"),
                new KeyValuePair<string, string>("Ope0", "Ope0"),
                new KeyValuePair<string, string>("Ope1", "Ope1"),
                new KeyValuePair<string, string>("Ope2", "Ope2"),
                new KeyValuePair<string, string>("Ope3", "Ope3"),
                new KeyValuePair<string, string>("InOut", "InOut"),
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("DepTyp", "DepTyp"),
                new KeyValuePair<string, string>("DepCD", "DepCD"),
                new KeyValuePair<string, string>("HLLowVal", "HLLowVal"),
                new KeyValuePair<string, string>("HLLowCond", "HLLowCond"),
                new KeyValuePair<string, string>("HLHighVal", "HLHighVal"),
                new KeyValuePair<string, string>("HLHighCond", "HLHighCond"),
                new KeyValuePair<string, string>("HLChkVal", "HLChkVal"),
                new KeyValuePair<string, string>("WarnLowVal", "WarnLowVal"),
                new KeyValuePair<string, string>("WarnLowCond", "WarnLowCond"),
                new KeyValuePair<string, string>("WarnHighVal", "WarnHighVal"),
                new KeyValuePair<string, string>("WarnHighCond", "WarnHighCond"),
                new KeyValuePair<string, string>("WarnChkVal", "WarnChkVal"),
                new KeyValuePair<string, string>("PanicLowVal", "PanicLowVal"),
                new KeyValuePair<string, string>("PanicLowCond", "PanicLowCond"),
                new KeyValuePair<string, string>("PanicHighVal", "PanicHighVal"),
                new KeyValuePair<string, string>("PanicHighCond", "PanicHighCond"),
                new KeyValuePair<string, string>("PanicChkVal", "PanicChkVal"),
                new KeyValuePair<string, string>("PrnHL", "PrnHL"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
        }

        #endregion

        #region GLMstItemConv
        /// <summary>
        /// Builds the 30-column GLMstItemConv table, with one row per element in array order. Each
        /// row keeps the element's own UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff
        /// values. An empty array yields the full schema and zero rows. A null array throws
        /// NullReferenceException when the foreach starts.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemConv[] databuff)
        {
            // The table is named after the destination table that
            // SetBulkCopyColumnMappingForGLMstItemConv targets.
            DataTable dt = new DataTable("GLMstItemConv");

            // The first four columns have AllowDBNull false, so a null ItemCD, MstKindCD,
            // ItemConvTyp or StartDT makes Rows.Add throw instead of adding the row. MaxLength is
            // enforced when a value is set: a seven-character ItemCD here throws
            // ArgumentException.
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("ItemConvTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            // StartDT and EndDT are string columns capped at 8 characters, not DateTime columns. A
            // date text longer than 8 characters is rejected rather than converted.
            dt.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // ConvCD1 to ConvCD5 share the 32-character limit and may be null.
            dt.Columns.Add(new DataColumn("ConvCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD4", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD5", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("HisLbl", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisOnlLbl", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddItemLbl", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisOnlArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddItemArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisOnlRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisAddItemRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("RsltSndCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // HisAddInfo allows 16 characters and ItemGrCD 4. Both may be null, like every column
            // after StartDT.
            dt.Columns.Add(new DataColumn("HisAddInfo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dt.Columns.Add(new DataColumn("ItemGrCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            // The audit columns are typed Int32 or DateTime, with no length limit. A value that
            // can't be converted to the column's type makes Rows.Add throw.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // Rows are added in array order, one per element. Duplicate elements become duplicate
            // rows, because the table has no key or unique constraint.
            foreach (CLDataGLMstItemConv data in databuff)
            {
                // Every row value is read from data2, the object returned by
                // ToMakeDBFieldSizeStringTbl, not from data. So the MaxLength checks above apply
                // to what that call returns.
                CLDataGLMstItemConv data2 = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Rows.Add fills columns by position, so these 30 arguments must follow the exact
                // column order above. Adding or moving a column in one place but not the other
                // shifts every later value into the wrong column, which often fails the type or
                // length check.
                dt.Rows.Add(
                    data2.ItemCD,
                    data2.MstKindCD,
                    data2.ItemConvTyp,
                    data2.StartDT,
                    data2.EndDT,
                    data2.Can,
                    data2.ConvCD1,
                    data2.ConvCD2,
                    data2.ConvCD3,
                    data2.ConvCD4,
                    data2.ConvCD5,
                    data2.HisLbl,
                    data2.HisOnlLbl,
                    data2.AddItemLbl,
                    data2.HisArr,
                    data2.HisOnlArr,
                    data2.AddItemArr,
                    data2.HisRslt,
                    data2.HisOnlRslt,
                    data2.HisAddItemRslt,
                    data2.RsltSndCond,
                    data2.HisAddInfo,
                    data2.ItemGrCD,
                    data2.UpSeq,
                    data2.UpDTTM,
                    data2.UpPC,
                    data2.UpStaff,
                    data2.MakeDTTM,
                    data2.MakePC,
                    data2.MakeStaff
                    );
            }

            // The caller gets a new table, and the input array is left as it was.
            return dt;
        }

        /// <summary>
        /// Same schema and per-element handling as the overload above, but the element's own audit
        /// fields are ignored. With a given time T, uppc 3 and upstaff 12, every row gets UpSeq 0,
        /// UpDTTM and MakeDTTM T, UpPC and MakePC 3, and UpStaff and MakeStaff 12. So the update
        /// and creation stamps are equal on each inserted row.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemConv[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
        {
            DataTable dt = new DataTable("GLMstItemConv");

            // This column list repeats the one in the other GLMstItemConv overload. Both lists and
            // SetBulkCopyColumnMappingForGLMstItemConv must change together.
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("ItemConvTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ConvCD1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD4", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ConvCD5", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("HisLbl", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisOnlLbl", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddItemLbl", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisOnlArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("AddItemArr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisOnlRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisAddItemRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("RsltSndCond", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("HisAddInfo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dt.Columns.Add(new DataColumn("ItemGrCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // As above, an empty array gives zero rows and a null array throws at the foreach.
            foreach (CLDataGLMstItemConv data in databuff)
            {
                // Only the 23 business columns come from data2. The seven audit values come from
                // the method's arguments.
                CLDataGLMstItemConv data2 = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // The literal 0 fills UpSeq. Then updttm, uppc and upstaff fill the Up columns,
                // and the same three fill the Make columns, in the schema's column order.
                dt.Rows.Add(
                    data2.ItemCD,
                    data2.MstKindCD,
                    data2.ItemConvTyp,
                    data2.StartDT,
                    data2.EndDT,
                    data2.Can,
                    data2.ConvCD1,
                    data2.ConvCD2,
                    data2.ConvCD3,
                    data2.ConvCD4,
                    data2.ConvCD5,
                    data2.HisLbl,
                    data2.HisOnlLbl,
                    data2.AddItemLbl,
                    data2.HisArr,
                    data2.HisOnlArr,
                    data2.AddItemArr,
                    data2.HisRslt,
                    data2.HisOnlRslt,
                    data2.HisAddItemRslt,
                    data2.RsltSndCond,
                    data2.HisAddInfo,
                    data2.ItemGrCD,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                    );
            }

            // Each call returns a new table, so it does not depend on earlier calls.
            return dt;
        }

        /// <summary>
        /// The array is not read. It only selects this overload, which uses the GLMstItemConv
        /// mapping, by the array's type.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemConv[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForGLMstItemConv(bulkcopy);
        }

        /// <summary>
        /// Points the bulk copy at GLMstItemConv and pairs all 30 columns by name. It needs no
        /// record array, so callers can set it up before building the rows.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstItemConv(CLDbSqlBulkCopy bulkcopy)
        {
            // Must match the DataTable name used by both GLMstItemConv build methods, so the rows
            // built there go to the table named here.
            bulkcopy.DestinationTableName = "GLMstItemConv";
            // The 30 names match the DataTable columns built above one for one. A column missing
            // from this list is not paired for the copy, and a name here with no matching
            // DataTable column can't be matched to a source column.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("ItemConvTyp", "ItemConvTyp"),
                new KeyValuePair<string, string>("StartDT", "StartDT"),
                new KeyValuePair<string, string>("EndDT", "EndDT"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ConvCD1", "ConvCD1"),
                new KeyValuePair<string, string>("ConvCD2", "ConvCD2"),
                new KeyValuePair<string, string>("ConvCD3", "ConvCD3"),
                new KeyValuePair<string, string>("ConvCD4", "ConvCD4"),
                new KeyValuePair<string, string>("ConvCD5", "ConvCD5"),
                new KeyValuePair<string, string>("HisLbl", "HisLbl"),
                new KeyValuePair<string, string>("HisOnlLbl", "HisOnlLbl"),
                new KeyValuePair<string, string>("AddItemLbl", "AddItemLbl"),
                new KeyValuePair<string, string>("HisArr", "HisArr"),
                new KeyValuePair<string, string>("HisOnlArr", "HisOnlArr"),
                new KeyValuePair<string, string>("AddItemArr", "AddItemArr"),
                new KeyValuePair<string, string>("HisRslt", "HisRslt"),
                new KeyValuePair<string, string>("HisOnlRslt", "HisOnlRslt"),
                new KeyValuePair<string, string>("HisAddItemRslt", "HisAddItemRslt"),
                new KeyValuePair<string, string>("RsltSndCond", "RsltSndCond"),
                new KeyValuePair<string, string>("HisAddInfo", "HisAddInfo"),
                new KeyValuePair<string, string>("ItemGrCD", "ItemGrCD"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
            });
        }
        #endregion

        #region GLMstItemConvTyp
        /// <summary>
        /// Builds the 25-column GLMstItemConvTyp table, with one row per element, carrying each
        /// element's own audit fields. An empty array yields the schema and no rows, and a null
        /// array throws at the foreach.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemConvTyp[] databuff)
        {
            // The table is named after GLMstItemConvTyp.
            DataTable dt = new DataTable("GLMstItemConvTyp");

            // ItemConvTyp is the only column here that rejects null. It is capped at 2 characters,
            // the same as the ItemConvTyp column in GLMstItemConv.
            dt.Columns.Add(new DataColumn("ItemConvTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ConvTypNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // CD1Use to CD5Use allow one character each. Longer values are rejected when the row
            // is added.
            dt.Columns.Add(new DataColumn("CD1Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD2Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD3Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD4Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD5Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // CD1NM to CD5NM and ConvTypNM share the 32-character limit.
            dt.Columns.Add(new DataColumn("CD1NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD2NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD3NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD4NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD5NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            // CD1Len to CD5Len are Int32 columns with no length limit, and each may be null.
            dt.Columns.Add(new DataColumn("CD1Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD2Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD3Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD4Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD5Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // One row per element, in array order, with no duplicate check.
            foreach (CLDataGLMstItemConvTyp data in databuff)
            {
                // As in the other tables, the row is filled from the value
                // ToMakeDBFieldSizeStringTbl returns, not from the original element.
                CLDataGLMstItemConvTyp data2 = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Positional: these 25 arguments must match the column order above. Moving one
                // value puts it, and all later values, into the wrong column.
                dt.Rows.Add(
                    data2.ItemConvTyp,
                    data2.Can,
                    data2.ConvTypNM,
                    data2.CD1Use,
                    data2.CD2Use,
                    data2.CD3Use,
                    data2.CD4Use,
                    data2.CD5Use,
                    data2.CD1NM,
                    data2.CD2NM,
                    data2.CD3NM,
                    data2.CD4NM,
                    data2.CD5NM,
                    data2.CD1Len,
                    data2.CD2Len,
                    data2.CD3Len,
                    data2.CD4Len,
                    data2.CD5Len,
                    data2.UpSeq,
                    data2.UpDTTM,
                    data2.UpPC,
                    data2.UpStaff,
                    data2.MakeDTTM,
                    data2.MakePC,
                    data2.MakeStaff
                    );
            }

            // Returns a new table that the caller now owns.
            return dt;
        }

        /// <summary>
        /// Same as the overload above, except that the audit columns are filled from the arguments.
        /// UpSeq becomes 0, and the Up and Make columns both get updttm, uppc and upstaff, whatever
        /// the elements hold.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemConvTyp[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
        {
            DataTable dt = new DataTable("GLMstItemConvTyp");

            // This column list repeats the one in the GLMstItemConvTyp overload above. Any change
            // must be made in both.
            dt.Columns.Add(new DataColumn("ItemConvTyp", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ConvTypNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD1Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD2Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD3Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD4Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD5Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("CD1NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD2NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD3NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD4NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD5NM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("CD1Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD2Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD3Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD4Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("CD5Len", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

            // As above, an empty array gives an empty table and a null array throws here.
            foreach (CLDataGLMstItemConvTyp data in databuff)
            {
                // Only the first 18 values come from data2. The last seven come from the literal 0
                // and the three arguments.
                CLDataGLMstItemConvTyp data2 = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
                // Order after CD5Len is UpSeq 0, UpDTTM updttm, UpPC uppc, UpStaff upstaff, then
                // MakeDTTM, MakePC and MakeStaff get the same three values again.
                dt.Rows.Add(
                    data2.ItemConvTyp,
                    data2.Can,
                    data2.ConvTypNM,
                    data2.CD1Use,
                    data2.CD2Use,
                    data2.CD3Use,
                    data2.CD4Use,
                    data2.CD5Use,
                    data2.CD1NM,
                    data2.CD2NM,
                    data2.CD3NM,
                    data2.CD4NM,
                    data2.CD5NM,
                    data2.CD1Len,
                    data2.CD2Len,
                    data2.CD3Len,
                    data2.CD4Len,
                    data2.CD5Len,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                    );
            }

            // Each call builds a new table, with no state kept between calls.
            return dt;
        }

        /// <summary>
        /// The array is not read. It only lets a CLDataGLMstItemConvTyp[] reach the table-specific
        /// mapping method by the same name the other tables use.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemConvTyp[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Hands the bulk copy to SetBulkCopyColumnMappingForGLMstItemConvTyp, which configures
            // it, so a null or empty array behaves exactly like a filled one.
            SetBulkCopyColumnMappingForGLMstItemConvTyp(bulkcopy);
        }
        #endregion

    }
}
