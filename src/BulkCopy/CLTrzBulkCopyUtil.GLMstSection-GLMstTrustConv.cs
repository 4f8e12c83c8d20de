/*
 * Converts arrays of four master-record types into ADO.NET DataTables shaped for bulk insertion,
 * and configures a CLDbSqlBulkCopy with a destination table and name-for-name column mappings.
 * Each conversion builds a fixed column schema, passes every element through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and adds one row per element from the
 * object that helper returns. Overloads that take updttm, uppc and upstaff ignore the elements'
 * own audit fields and stamp every row with those arguments, with UpSeq fixed at 0; overloads
 * without them copy the audit fields from each element. The column order a conversion builds, the
 * value order in its row arrays and the names in its mapping method must agree, so a column added
 * in one place has to be added in all three.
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
        /// Builds the 12-column GLMstSection table with audit values supplied by the caller. Only
        /// the five business fields are read from the helper's result. UpSeq is written as 0, and
        /// the Up and Make columns both get the same updttm, uppc and upstaff. Example: with uppc 3
        /// and upstaff 42, every row gets UpPC 3, MakePC 3, UpStaff 42 and MakeStaff 42, whatever
        /// the element held.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstSection[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            // The table name matches the destination that SetBulkCopyColumnMappingForGLMstSection
            // sets, but the bulk copy target comes from that method, not from this name.
            var dt = new DataTable("GLMstSection");
            // SectionCD is the only column here that refuses nulls, so a row with no value for it
            // makes Rows.Add throw. A string longer than a column's MaxLength also makes Rows.Add
            // throw, so every value reaching this table must already fit these limits.
            dt.Columns.Add(new DataColumn("SectionCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("SectionANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("SectionPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("SectionFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // The audit columns hold ints and DateTimes, so they have no MaxLength; they all allow
            // null.
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            // Declared outside the loop and overwritten for each element; it holds the helper's
            // result, and the row is built from it.
            CLDataGLMstSection convdat;
            // An empty array leaves a table with its columns and no rows; a null array throws
            // NullReferenceException when the loop starts.
            foreach (var dat in databuff)
            {
                // The row reads every field from convdat rather than dat, so whatever the helper
                // does to the element's strings is what lands in the table.
                convdat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // Values are matched to columns by position, so this array must follow the order
                // of the Columns.Add calls above. The last seven entries fill UpSeq, UpDTTM, UpPC,
                // UpStaff, MakeDTTM, MakePC and MakeStaff in that order.
                dt.Rows.Add(new object[] { 
                    convdat.SectionCD,
                    convdat.Can,
                    convdat.SectionANM,
                    convdat.SectionPNM,
                    convdat.SectionFNM,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }

            // The table is returned without AcceptChanges, so each row is still in the Added
            // state.
            return dt;
        }

        /// <summary>
        /// The array is never read; its element type only selects this overload. Callers can
        /// therefore write databuff.SetBulkCopyColumnMapping(bulkcopy) next to
        /// databuff.ToDataTableForBulkInsert, and a null array is accepted because nothing
        /// dereferences it.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstSection[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForGLMstSection(bulkcopy);
        }

        /// <summary>
        /// Sets the destination name first and then the twelve column pairs, one for every column
        /// that ToDataTableForBulkInsert builds for GLMstSection.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstSection(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "GLMstSection";
            // Each pair joins a DataTable column to the database column of the same name. These
            // names are written to equal the DataColumn names built above. Because both names in
            // every pair are identical, the order of key and value does not matter here.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("SectionCD", "SectionCD"),
                    new KeyValuePair<string, string>("Can", "Can"),
                    new KeyValuePair<string, string>("SectionANM", "SectionANM"),
                    new KeyValuePair<string, string>("SectionPNM", "SectionPNM"),
                    new KeyValuePair<string, string>("SectionFNM", "SectionFNM"),
                    new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                    new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string, string>("UpPC", "UpPC"),
                    new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                    new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string, string>("MakePC", "MakePC"),
                    new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }

        /// <summary>
        /// Builds the 14-column GLMstSet table and copies every field, audit columns included, from
        /// the helper's result, so the elements must already carry their UpSeq, timestamps and PC
        /// and staff numbers. The overload that takes updttm, uppc and upstaff instead gives every
        /// row one fresh audit stamp.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstSet[] databuff)
        {
            // The table name matches the destination that SetBulkCopyColumnMappingForGLMstSet
            // sets.
            var dt = new DataTable("GLMstSet");
            // Four columns refuse nulls here: SetCD, MstKindCD, ItemCD and StartDT. A row missing
            // any of them makes Rows.Add throw, as does a string longer than its column's
            // MaxLength.
            dt.Columns.Add(new DataColumn("SetCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            // StartDT and EndDT are held as strings of at most 8 characters, not as DateTime, so
            // the element's values go in as text without parsing.
            dt.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("KindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLMstSet convdat;
            // An empty array yields the schema with no rows; a null array throws
            // NullReferenceException here.
            foreach (var dat in databuff)
            {
                // The row is built from the helper's result, not from dat.
                convdat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // Fourteen values in column order. Unlike the stamped overload, the last seven
                // come from convdat, not from method arguments.
                dt.Rows.Add(new object[] { 
                    convdat.SetCD,
                    convdat.MstKindCD,
                    convdat.ItemCD,
                    convdat.StartDT,
                    convdat.EndDT,
                    convdat.Can,
                    convdat.KindCD,
                    convdat.UpSeq,
                    convdat.UpDTTM,
                    convdat.UpPC,
                    convdat.UpStaff,
                    convdat.MakeDTTM,
                    convdat.MakePC,
                    convdat.MakeStaff
                });
            }

            // The rows are still in the Added state when returned.
            return dt;
        }

        /// <summary>
        /// Builds the same GLMstSet schema as the overload above, but takes the audit block from
        /// the arguments: UpSeq is 0, and updttm, uppc and upstaff go into both the Up and Make
        /// columns. Example: an element holding UpSeq 5 still yields a row with UpSeq 0.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstSet[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            var dt = new DataTable("GLMstSet");
            // This schema repeats the one in the overload without audit arguments, column for
            // column. A change to either must be copied to the other and to
            // SetBulkCopyColumnMappingForGLMstSet.
            dt.Columns.Add(new DataColumn("SetCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("StartDT", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("EndDT", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("KindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLMstSet convdat;
            // An empty array returns an empty table; a null array throws NullReferenceException
            // when the loop starts.
            foreach (var dat in databuff)
            {
                convdat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // The first seven values follow convdat. The last seven ignore the element's audit
                // fields, so MakeDTTM equals UpDTTM and the Make PC and staff equal the Up ones in
                // every row.
                dt.Rows.Add(new object[] { 
                    convdat.SetCD,
                    convdat.MstKindCD,
                    convdat.ItemCD,
                    convdat.StartDT,
                    convdat.EndDT,
                    convdat.Can,
                    convdat.KindCD,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }

            return dt;
        }

        /// <summary>
        /// The array is only used to pick this overload and is never read.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstSet[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForGLMstSet(bulkcopy);
        }

        /// <summary>
        /// Sets the destination to GLMstSet and maps the fourteen columns by identical name.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstSet(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "GLMstSet";
            // The pairs follow the column order of both GLMstSet conversions, and each name equals
            // a DataColumn name built there.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("SetCD", "SetCD"),
                    new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                    new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                    new KeyValuePair<string, string>("StartDT", "StartDT"),
                    new KeyValuePair<string, string>("EndDT", "EndDT"),
                    new KeyValuePair<string, string>("Can", "Can"),
                    new KeyValuePair<string, string>("KindCD", "KindCD"),
                    new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                    new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string, string>("UpPC", "UpPC"),
                    new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                    new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string, string>("MakePC", "MakePC"),
                    new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }

        /// <summary>
        /// Builds the 26-column GLMstTrust table and copies every field, the audit block included,
        /// from the helper's result. All nineteen columns before UpSeq are strings with MaxLength
        /// limits from 1 to 256.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstTrust[] databuff)
        {
            var dt = new DataTable("GLMstTrust");
            // TrustCD is the only column in this table that refuses nulls; a row without it makes
            // Rows.Add throw.
            dt.Columns.Add(new DataColumn("TrustCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("TrustANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dt.Columns.Add(new DataColumn("TrustPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dt.Columns.Add(new DataColumn("TrustFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ItemConvTypSnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("ItemConvTypRcv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("IFTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Protocol", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Sort", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("TelNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            dt.Columns.Add(new DataColumn("FileOdr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("FileRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            // ImgFilePath allows 256 characters, the widest column in this table; a longer string
            // makes Rows.Add throw.
            dt.Columns.Add(new DataColumn("ImgFilePath", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("MailAddress", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("FTP", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            dt.Columns.Add(new DataColumn("RecordTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("CenterCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLMstTrust convdat;
            // An empty array gives an empty table; a null array throws NullReferenceException
            // here.
            foreach (var dat in databuff)
            {
                convdat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // Twenty-six values in column order: the nineteen text fields, then the seven
                // audit fields read from convdat.
                dt.Rows.Add(new object[] { 
                    convdat.TrustCD,
                    convdat.Can,
                    convdat.TrustANM,
                    convdat.TrustPNM,
                    convdat.TrustFNM,
                    convdat.ItemConvTypSnd,
                    convdat.ItemConvTypRcv,
                    convdat.IFTyp,
                    convdat.Protocol,
                    convdat.Sort,
                    convdat.TelNO,
                    convdat.FileOdr,
                    convdat.FileRslt,
                    convdat.ImgFilePath,
                    convdat.MailAddress,
                    convdat.FTP,
                    convdat.Memo,
                    convdat.RecordTyp,
                    convdat.CenterCD,
                    convdat.UpSeq,
                    convdat.UpDTTM,
                    convdat.UpPC,
                    convdat.UpStaff,
                    convdat.MakeDTTM,
                    convdat.MakePC,
                    convdat.MakeStaff
                });
            }

            return dt;
        }

        /// <summary>
        /// Same GLMstTrust schema, but the audit block comes from the arguments. UpSeq is written
        /// as 0, and updttm, uppc and upstaff fill both the Up and the Make columns for every row.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstTrust[] databuff, DateTime updttm, int uppc, int upstaff)
        {
            var dt = new DataTable("GLMstTrust");
            // This schema matches the previous GLMstTrust overload column for column. Keep both of
            // them and SetBulkCopyColumnMappingForGLMstTrust in step.
            dt.Columns.Add(new DataColumn("TrustCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("TrustANM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            dt.Columns.Add(new DataColumn("TrustPNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 16 });
            dt.Columns.Add(new DataColumn("TrustFNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
            dt.Columns.Add(new DataColumn("ItemConvTypSnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("ItemConvTypRcv", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("IFTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Protocol", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("Sort", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("TelNO", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 15 });
            dt.Columns.Add(new DataColumn("FileOdr", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("FileRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("ImgFilePath", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            dt.Columns.Add(new DataColumn("MailAddress", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("FTP", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
            dt.Columns.Add(new DataColumn("RecordTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("CenterCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLMstTrust convdat;
            foreach (var dat in databuff)
            {
                convdat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // The first nineteen values come from convdat. From UpSeq on, the values are 0 and
                // then the three arguments, repeated once more for the Make columns.
                dt.Rows.Add(new object[] { 
                    convdat.TrustCD,
                    convdat.Can,
                    convdat.TrustANM,
                    convdat.TrustPNM,
                    convdat.TrustFNM,
                    convdat.ItemConvTypSnd,
                    convdat.ItemConvTypRcv,
                    convdat.IFTyp,
                    convdat.Protocol,
                    convdat.Sort,
                    convdat.TelNO,
                    convdat.FileOdr,
                    convdat.FileRslt,
                    convdat.ImgFilePath,
                    convdat.MailAddress,
                    convdat.FTP,
                    convdat.Memo,
                    convdat.RecordTyp,
                    convdat.CenterCD,
                    0,
                    updttm,
                    uppc,
                    upstaff,
                    updttm,
                    uppc,
                    upstaff
                });
            }

            return dt;
        }

        /// <summary>
        /// The array only selects this overload; the call goes straight to the static GLMstTrust
        /// mapping method.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstTrust[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForGLMstTrust(bulkcopy);
        }

        /// <summary>
        /// Sets the destination to GLMstTrust and maps all twenty-six columns by identical name.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstTrust(CLDbSqlBulkCopy bulkcopy)
        {
            bulkcopy.DestinationTableName = "GLMstTrust";
            // The order and spelling here follow the GLMstTrust DataColumns built above. A column
            // renamed there must be renamed here as well.
            bulkcopy.SetBulkCopyColumnMapping(
                new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("TrustCD", "TrustCD"),
                    new KeyValuePair<string, string>("Can", "Can"),
                    new KeyValuePair<string, string>("TrustANM", "TrustANM"),
                    new KeyValuePair<string, string>("TrustPNM", "TrustPNM"),
                    new KeyValuePair<string, string>("TrustFNM", "TrustFNM"),
                    new KeyValuePair<string, string>("ItemConvTypSnd", "ItemConvTypSnd"),
                    new KeyValuePair<string, string>("ItemConvTypRcv", "ItemConvTypRcv"),
                    new KeyValuePair<string, string>("IFTyp", "IFTyp"),
                    new KeyValuePair<string, string>("Protocol", "Protocol"),
                    new KeyValuePair<string, string>("Sort", "Sort"),
                    new KeyValuePair<string, string>("TelNO", "TelNO"),
                    new KeyValuePair<string, string>("FileOdr", "FileOdr"),
                    new KeyValuePair<string, string>("FileRslt", "FileRslt"),
                    new KeyValuePair<string, string>("ImgFilePath", "ImgFilePath"),
                    new KeyValuePair<string, string>("MailAddress", "MailAddress"),
                    new KeyValuePair<string, string>("FTP", "FTP"),
                    new KeyValuePair<string, string>("Memo", "Memo"),
                    new KeyValuePair<string, string>("RecordTyp", "RecordTyp"),
                    new KeyValuePair<string, string>("CenterCD", "CenterCD"),
                    new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                    new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                    new KeyValuePair<string, string>("UpPC", "UpPC"),
                    new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                    new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                    new KeyValuePair<string, string>("MakePC", "MakePC"),
                    new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
                }
            );
        }

        /// <summary>
        /// Builds the 21-column GLMstTrustConv table and copies every field, audit columns
        /// included, from the helper's result. TrustCom and TrustCD are the only columns that
        /// refuse nulls.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstTrustConv[] databuff)
        {
            var dt = new DataTable("GLMstTrustConv");
            // TrustCom and TrustCD must both be present in every row, or Rows.Add throws.
            dt.Columns.Add(new DataColumn("TrustCom", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            dt.Columns.Add(new DataColumn("TrustCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("DataTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            dt.Columns.Add(new DataColumn("ConvTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // RsltCD is an int column placed between string columns, as are ComCD and Priority. A
            // value's position in the row array must fit its column's type as well as its order,
            // because a string that cannot convert to int makes Rows.Add throw.
            dt.Columns.Add(new DataColumn("RsltCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("Rslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
            dt.Columns.Add(new DataColumn("AddComCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
            dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("ComTypCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            dt.Columns.Add(new DataColumn("ComCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            // Com allows up to 2000 characters, far more than the other text columns here; a
            // longer string makes Rows.Add throw.
            dt.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2000 });
            dt.Columns.Add(new DataColumn("Detail", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
            dt.Columns.Add(new DataColumn("Priority", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
            dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

            CLDataGLMstTrustConv convdat;
            // An empty array returns the schema with no rows; a null array throws
            // NullReferenceException when the loop starts.
            foreach (var dat in databuff)
            {
                // As in the other conversions, the row is built from the helper's result rather
                // than from dat.
                convdat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(dat);
                // Twenty-one values in column order. The three int fields sit at positions six,
                // eleven and fourteen, and the audit values are taken from each element.
                dt.Rows.Add(new object[] { 
                    convdat.TrustCom,
                    convdat.TrustCD,
                    convdat.Can,
                    convdat.DataTyp,
                    convdat.ConvTyp,
                    convdat.RsltCD,
                    convdat.Rslt,
                    convdat.AddComCD,
                    convdat.ItemCD,
                    convdat.ComTypCD,
                    convdat.ComCD,
                    convdat.Com,
                    convdat.Detail,
                    convdat.Priority,
                    convdat.UpSeq,
                    convdat.UpDTTM,
                    convdat.UpPC,
                    convdat.UpStaff,
                    convdat.MakeDTTM,
                    convdat.MakePC,
                    convdat.MakeStaff
                });
            }

            // The table is returned with every row in the Added state.
            return dt;
        }
    }
}
