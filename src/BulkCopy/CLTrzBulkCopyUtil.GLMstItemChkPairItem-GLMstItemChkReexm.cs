/*
 * Converts arrays of two record types into ADO.NET DataTables shaped like the GLMstItemChkPairItem
 * and GLMstItemChkReexm tables. It also configures a CLDbSqlBulkCopy with the matching destination
 * table and name-to-name column mappings, so the rows can be written in one bulk operation. For
 * each table, a ToDataTableForBulkInsert extension declares the column schema (types, nullability,
 * string lengths), passes every record through ToMakeDBFieldSizeStringTbl and appends that
 * result's values by position. Overloads taking updttm, uppc and upstaff overwrite the audit
 * columns with those values, while the GLMstItemChkReexm overload without them copies the record's
 * own audit fields. A caller builds the table and sets the mapping on the bulk copy object, and
 * the column names used in both places must stay identical because nothing here checks them
 * against each other.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
	public static partial class CLTrzBulkCopyUtil
	{
		#region GLMstItemChkPairItem

        /// <summary>
        /// Builds a 37-column table from GLMstItemChkPairItem records and stamps every row with the
        /// given update time, PC and staff values. The array is read once in order, and rows keep
        /// that order. An empty array yields the schema with no rows. A null array makes the
        /// foreach throw before any row is added.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkPairItem[] databuff,
            DateTime updttm, int uppc, int upstaff)
		{
            // Create the DataTable schema
			var tbl = new DataTable("GLMstItemChkPairItem");

            // Only ItemPairCD and ItemDis reject nulls, so Rows.Add throws for a record whose
            // converted value in either is null. MaxLength is checked on each string value as it
            // is stored. An ItemPairCD of five characters such as "ABCDE" therefore fails at
            // Rows.Add, before any data reaches the database.
            tbl.Columns.Add(new DataColumn("ItemPairCD", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("ItemDis", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("JudgeTyp", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("RangeTyp", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // High and Low carry no MaxLength because that setting applies only to string columns.
            // A null from the record is accepted, since both columns allow DBNull.
            tbl.Columns.Add(new DataColumn("High", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("Low", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("LetterTyp", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // The twenty Rslt columns share one pattern: nullable and at most 20 characters. Their
            // order here must match chk.Rslt01 through chk.Rslt20 in the Rows.Add call below,
            // because values are placed by position, not by name.
            tbl.Columns.Add(new DataColumn("Rslt01", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt02", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt03", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt04", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt05", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt06", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt07", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt08", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt09", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt10", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt11", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt12", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt13", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt14", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt15", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt16", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt17", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt18", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt19", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            tbl.Columns.Add(new DataColumn("Rslt20", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
            // The last seven columns are audit fields. In this overload none of them is read from
            // the records: UpSeq receives the literal 0, and both the Up and Make groups receive
            // the method's parameters. All seven allow nulls.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });

            // Records are added one at a time. If Rows.Add throws for a record, the exception
            // leaves the method, so the caller never receives the table holding the rows added
            // before it.
            foreach (var item in databuff) {
                // The fields written to the row are read from the object returned by
                // ToMakeDBFieldSizeStringTbl, not from the record itself.
                var chk = item.ToMakeDBFieldSizeStringTbl();
                // Rows.Add assigns values by position: 10 key and setting fields, 20 Rslt fields
                // and 7 audit values, matching the 37 columns above one for one. Adding, removing
                // or reordering a column needs the same change here, or values land in the wrong
                // column. The audit tail repeats updttm, uppc, upstaff, so with uppc 3 and upstaff
                // 15 a row gets UpSeq 0, UpPC 3, UpStaff 15, MakePC 3, MakeStaff 15, and MakeDTTM
                // equal to UpDTTM.
                tbl.Rows.Add(
                    chk.ItemPairCD, chk.ItemDis, chk.Can, chk.ItemCD, chk.MstKindCD, chk.JudgeTyp, chk.RangeTyp, chk.High, chk.Low, chk.LetterTyp,
                    chk.Rslt01, chk.Rslt02, chk.Rslt03, chk.Rslt04, chk.Rslt05, chk.Rslt06, chk.Rslt07, chk.Rslt08, chk.Rslt09, chk.Rslt10,
                    chk.Rslt11, chk.Rslt12, chk.Rslt13, chk.Rslt14, chk.Rslt15, chk.Rslt16, chk.Rslt17, chk.Rslt18, chk.Rslt19, chk.Rslt20,
                    0, updttm, uppc, upstaff, updttm, uppc, upstaff
                );
            }

            // Rows appended with Rows.Add are in the Added row state, and the table is returned
            // without AcceptChanges being called.
            return tbl;
        }

        /// <summary>
        /// Extension form that lets code holding a CLDataGLMstItemChkPairItem[] set up the bulk
        /// copy under the same method name used for the GLMstItemChkReexm array. databuff is never
        /// read; it only selects this overload by its element type, so an empty array works the
        /// same as a full one.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemChkPairItem[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            // Delegates to the non-extension method, so the destination name and mappings are
            // defined in one place for both entry points.
            SetBulkCopyColumnMappingForGLMstItemChkPairItem(bulkcopy);
        }
        /// <summary>
        /// Points bulkcopy at the GLMstItemChkPairItem table and maps each of the 37 DataTable
        /// columns to the destination column of the same name. It needs no record array, so it can
        /// be used when the DataTable was built some other way, provided that table uses the same
        /// column names.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstItemChkPairItem(CLDbSqlBulkCopy bulkcopy)
        {
            // Same string as the DataTable name given in ToDataTableForBulkInsert; if the table is
            // renamed, both places need the change.
            bulkcopy.DestinationTableName = "GLMstItemChkPairItem";

            // Each pair names the same column on both sides, so the order of key and value in a
            // pair makes no difference. The list covers exactly the 37 columns created in
            // ToDataTableForBulkInsert, in the same order. A column added to the schema needs a
            // pair added here too.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("ItemPairCD", "ItemPairCD"),
                new KeyValuePair<string, string>("ItemDis", "ItemDis"),
                new KeyValuePair<string, string>("Can", "Can"),
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("JudgeTyp", "JudgeTyp"),
                new KeyValuePair<string, string>("RangeTyp", "RangeTyp"),
                new KeyValuePair<string, string>("High", "High"),
                new KeyValuePair<string, string>("Low", "Low"),
                new KeyValuePair<string, string>("LetterTyp", "LetterTyp"),
                new KeyValuePair<string, string>("Rslt01", "Rslt01"),
                new KeyValuePair<string, string>("Rslt02", "Rslt02"),
                new KeyValuePair<string, string>("Rslt03", "Rslt03"),
                new KeyValuePair<string, string>("Rslt04", "Rslt04"),
                new KeyValuePair<string, string>("Rslt05", "Rslt05"),
                new KeyValuePair<string, string>("Rslt06", "Rslt06"),
                new KeyValuePair<string, string>("Rslt07", "Rslt07"),
                new KeyValuePair<string, string>("Rslt08", "Rslt08"),
                new KeyValuePair<string, string>("Rslt09", "Rslt09"),
                new KeyValuePair<string, string>("Rslt10", "Rslt10"),
                new KeyValuePair<string, string>("Rslt11", "Rslt11"),
                new KeyValuePair<string, string>("Rslt12", "Rslt12"),
                new KeyValuePair<string, string>("Rslt13", "Rslt13"),
                new KeyValuePair<string, string>("Rslt14", "Rslt14"),
                new KeyValuePair<string, string>("Rslt15", "Rslt15"),
                new KeyValuePair<string, string>("Rslt16", "Rslt16"),
                new KeyValuePair<string, string>("Rslt17", "Rslt17"),
                new KeyValuePair<string, string>("Rslt18", "Rslt18"),
                new KeyValuePair<string, string>("Rslt19", "Rslt19"),
                new KeyValuePair<string, string>("Rslt20", "Rslt20"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

		#endregion

		#region GLMstItemChkReexm

        /// <summary>
        /// Builds a 42-column table from GLMstItemChkReexm records, copying every field, including
        /// the seven audit fields, from each record's ToMakeDBFieldSizeStringTbl result. It suits
        /// records that already carry their own UpSeq and make and update stamps; the overload
        /// below replaces those with parameters. An empty array returns the schema with no rows.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkReexm[] databuff)
		{
            // Create the DataTable schema
			var tbl = new DataTable("GLMstItemChkReexm");
            // The first five columns reject nulls: ItemCD, MstKindCD, ChkTyp, Priority and
            // StartDT. A record with any of them null makes Rows.Add throw for that record, ending
            // the whole build.
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ChkTyp", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            // Priority is the only int column that rejects nulls. A value that cannot be converted
            // to int fails at Rows.Add.
            tbl.Columns.Add(new DataColumn("Priority", typeof(int))
                { AllowDBNull = false, AutoIncrement = false });
            // StartDT and EndDT are strings of at most 8 characters rather than DateTime columns,
            // so any value longer than 8 characters throws when the row is added. Only StartDT is
            // required.
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Male", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Female", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OtherSex", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Unisex", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            // SAge and EAge are strings of up to 7 characters, not numbers. Any comparison between
            // them has to happen outside this table.
            tbl.Columns.Add(new DataColumn("SAge", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("EAge", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("Dialy0", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy1", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy2", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy3", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope0", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope1", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope2", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope3", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("SChkTerm", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("EChkTerm", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            // SChkVal, EChkVal and the four Diff and Ratio columns below are nullable decimals
            // with no length limit. A null value from the record is stored as DBNull.
            tbl.Columns.Add(new DataColumn("SChkVal", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("EChkVal", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("InOut", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new DataColumn("DepTyp", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DepCD", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("LowValDiff", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("HighValDiff", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("LowValRatio", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("HighValRatio", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            // ChkVal and ReexmVal are the widest columns at 256 characters. A 257-character value
            // fails at Rows.Add.
            tbl.Columns.Add(new DataColumn("ChkVal", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("ReexmVal", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // In this overload the audit columns take the record's own values. Because all seven
            // allow nulls, a record with unset audit fields still produces a row.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });

            // Same per-record flow as the GLMstItemChkPairItem builder: convert each record, then
            // append its values by position. A throw on one record ends the whole build.
            foreach (var item in databuff) {
                var chk = item.ToMakeDBFieldSizeStringTbl();
                // The 42 values arrive in groups of 7, 10, 12, 6 and 7 per source line, matching
                // the column order above. The final seven are chk.UpSeq through chk.MakeStaff,
                // taken from the converted record rather than from parameters.
                tbl.Rows.Add(
                    chk.ItemCD, chk.MstKindCD, chk.ChkTyp, chk.Priority, chk.StartDT, chk.EndDT, chk.Can,
                    chk.Male, chk.Female, chk.OtherSex, chk.Unisex, chk.SAge, chk.EAge, chk.Dialy0, chk.Dialy1, chk.Dialy2, chk.Dialy3,
                    chk.Ope0, chk.Ope1, chk.Ope2, chk.Ope3, chk.SChkTerm, chk.EChkTerm, chk.SChkVal, chk.EChkVal, chk.InOut, chk.FacilitiesCD, chk.DepTyp, chk.DepCD,
                    chk.LowValDiff, chk.HighValDiff, chk.LowValRatio, chk.HighValRatio, chk.ChkVal, chk.ReexmVal,
                    chk.UpSeq, chk.UpDTTM, chk.UpPC, chk.UpStaff, chk.MakeDTTM, chk.MakePC, chk.MakeStaff
                );
            }

            return tbl;
        }

        /// <summary>
        /// Same 42-column schema as the overload above, but every row's audit fields are replaced
        /// with the given parameters. The schema is written out in both overloads, so a column
        /// change has to be made in both of them and in the mapping below to keep them in step.
        /// </summary>
        public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkReexm[] databuff,
            DateTime updttm, int uppc, int upstaff)
		{
			// This table name matches the DestinationTableName set in
			// SetBulkCopyColumnMappingForGLMstItemChkReexm.
			var tbl = new DataTable("GLMstItemChkReexm");
            tbl.Columns.Add(new DataColumn("ItemCD", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
            tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
            tbl.Columns.Add(new DataColumn("ChkTyp", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Priority", typeof(int))
                { AllowDBNull = false, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("StartDT", typeof(string))
                { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("EndDT", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 8 });
            tbl.Columns.Add(new DataColumn("Can", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Male", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Female", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("OtherSex", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Unisex", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("SAge", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("EAge", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
            tbl.Columns.Add(new DataColumn("Dialy0", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy1", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy2", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Dialy3", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope0", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope1", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope2", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("Ope3", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("SChkTerm", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("EChkTerm", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("SChkVal", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("EChkVal", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("InOut", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
            tbl.Columns.Add(new DataColumn("DepTyp", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
            tbl.Columns.Add(new DataColumn("DepCD", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
            tbl.Columns.Add(new DataColumn("LowValDiff", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("HighValDiff", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("LowValRatio", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("HighValRatio", typeof(decimal))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("ChkVal", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            tbl.Columns.Add(new DataColumn("ReexmVal", typeof(string))
                { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
            // Audit columns are declared the same way as in the other overloads. Here their values
            // come only from the parameters, never from the records.
            tbl.Columns.Add(new DataColumn("UpSeq", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpPC", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("UpStaff", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakePC", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });
            tbl.Columns.Add(new DataColumn("MakeStaff", typeof(int))
                { AllowDBNull = true, AutoIncrement = false });

            // Records are read in array order, and each one becomes exactly one row.
            foreach (var item in databuff) {
                var chk = item.ToMakeDBFieldSizeStringTbl();
                // Identical to the row in the overload above except for the last line: UpSeq is 0,
                // and both the Up and Make stamps get updttm, uppc and upstaff whatever the record
                // held. For a record whose own UpSeq is 4 and MakeStaff is 9, with upstaff 15, the
                // row stores UpSeq 0 and MakeStaff 15.
                tbl.Rows.Add(
                    chk.ItemCD, chk.MstKindCD, chk.ChkTyp, chk.Priority, chk.StartDT, chk.EndDT, chk.Can,
                    chk.Male, chk.Female, chk.OtherSex, chk.Unisex, chk.SAge, chk.EAge, chk.Dialy0, chk.Dialy1, chk.Dialy2, chk.Dialy3,
                    chk.Ope0, chk.Ope1, chk.Ope2, chk.Ope3, chk.SChkTerm, chk.EChkTerm, chk.SChkVal, chk.EChkVal, chk.InOut, chk.FacilitiesCD, chk.DepTyp, chk.DepCD,
                    chk.LowValDiff, chk.HighValDiff, chk.LowValRatio, chk.HighValRatio, chk.ChkVal, chk.ReexmVal,
                    0, updttm, uppc, upstaff, updttm, uppc, upstaff
                );
            }

            // The table holds one row per input record, in input order.
            return tbl;
        }

        /// <summary>
        /// Extension form for CLDataGLMstItemChkReexm arrays. databuff is not read and only picks
        /// this overload, so either ToDataTableForBulkInsert overload can be paired with this one
        /// mapping.
        /// </summary>
        public static void SetBulkCopyColumnMapping(this CLDataGLMstItemChkReexm[] databuff, CLDbSqlBulkCopy bulkcopy)
        {
            SetBulkCopyColumnMappingForGLMstItemChkReexm(bulkcopy);
        }
        /// <summary>
        /// Points bulkcopy at the GLMstItemChkReexm table and maps each of the 42 DataTable columns
        /// to the destination column of the same name. Both ToDataTableForBulkInsert overloads for
        /// this record type produce the same column names, so this one mapping serves both.
        /// </summary>
        public static void SetBulkCopyColumnMappingForGLMstItemChkReexm(CLDbSqlBulkCopy bulkcopy)
        {
            // Same string as the DataTable name used in both ToDataTableForBulkInsert overloads
            // for this record type.
            bulkcopy.DestinationTableName = "GLMstItemChkReexm";

            // Each pair repeats one column name on both sides, so the order of key and value
            // within a pair does not matter. The list covers the same 42 columns, in the same
            // order, as the schema built above. A column added to or removed from the schema needs
            // the same change here.
            bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("ItemCD", "ItemCD"),
                new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
                new KeyValuePair<string, string>("ChkTyp", "ChkTyp"),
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
                new KeyValuePair<string, string>("SChkTerm", "SChkTerm"),
                new KeyValuePair<string, string>("EChkTerm", "EChkTerm"),
                new KeyValuePair<string, string>("SChkVal", "SChkVal"),
                new KeyValuePair<string, string>("EChkVal", "EChkVal"),
                new KeyValuePair<string, string>("InOut", "InOut"),
                new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
                new KeyValuePair<string, string>("DepTyp", "DepTyp"),
                new KeyValuePair<string, string>("DepCD", "DepCD"),
                new KeyValuePair<string, string>("LowValDiff", "LowValDiff"),
                new KeyValuePair<string, string>("HighValDiff", "HighValDiff"),
                new KeyValuePair<string, string>("LowValRatio", "LowValRatio"),
                new KeyValuePair<string, string>("HighValRatio", "HighValRatio"),
                new KeyValuePair<string, string>("ChkVal", "ChkVal"),
                new KeyValuePair<string, string>("ReexmVal", "ReexmVal"),
                new KeyValuePair<string, string>("UpSeq", "UpSeq"),
                new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
                new KeyValuePair<string, string>("UpPC", "UpPC"),
                new KeyValuePair<string, string>("UpStaff", "UpStaff"),
                new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
                new KeyValuePair<string, string>("MakePC", "MakePC"),
                new KeyValuePair<string, string>("MakeStaff", "MakeStaff"),
            });
        }

		#endregion
	}
}
#pragma warning restore 1591
