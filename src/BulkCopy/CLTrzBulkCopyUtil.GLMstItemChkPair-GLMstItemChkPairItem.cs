/*
 * Builds in-memory DataTables shaped like the GLMstItemChkPair and GLMstItemChkPairItem tables, so
 * that arrays of row objects can be handed to a CLDbSqlBulkCopy, and sets the destination table
 * and column mappings for GLMstItemChkPair. Each converter first declares its columns in a fixed
 * order, with their types, nullability and string length limits. It then passes each array element
 * through ToMakeDBFieldSizeStringTbl and appends the returned values by position. One
 * GLMstItemChkPair overload takes its audit columns from the caller instead of from the elements.
 * The mapping method lists the same column names as the GLMstItemChkPair converters, so the two
 * must change together.
 */
using System;
using System.Collections.Generic;

using System.Data;

using Talnovan;
using Talnovan.LRP;
using Talnovan.LRP.DB;
using Talnovan.LRP.Trz;

namespace Talnovan.LRP.Trz.BulkCopy
{
	/// <summary>
	/// SqlBulkCopy Utility
	/// </summary>
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// テーブル GLMstItemChkPair SqlBulkCopy用データテーブル変換
		/// </summary>
		/// <param name="databuff"></param>
		/// <returns></returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkPair[] databuff)
		{
			// The table is named after its destination. Column order matters because Rows.Add
			// below fills columns by position, not by name.
			var Tbl = new DataTable("GLMstItemChkPair");
			// ItemPairCD is the only column here with AllowDBNull false, so a row without it is
			// rejected when added. MaxLength is enforced by the DataTable. For example, a
			// five-character ItemPairCD against this limit of 4 makes the add throw instead of
			// reaching the database.
			Tbl.Columns.Add(new DataColumn("ItemPairCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
			// Flag-like columns such as Can, Male, Female, OtherSex and Unisex allow exactly one
			// character. A two-character value for any of them fails the same way as an over-long
			// key.
			Tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("ItemPairNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			Tbl.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// SAge and EAge are stored as strings of up to 7 characters, not as numbers, so no
			// numeric conversion happens in this table.
			Tbl.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
			Tbl.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
			Tbl.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("CondItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			Tbl.Columns.Add(new DataColumn("CondItemTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// Decimal columns carry no MaxLength, and no precision or scale is declared here.
			// Numeric limits are therefore not checked while the DataTable is built.
			Tbl.Columns.Add(new DataColumn("CondHigh", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("CondLow", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
			Tbl.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			Tbl.Columns.Add(new DataColumn("JudgeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("WarnViewFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("UnusualTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// Infix and Postfix are the widest string columns, at 256 characters each.
			Tbl.Columns.Add(new DataColumn("Infix", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			Tbl.Columns.Add(new DataColumn("Postfix", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			Tbl.Columns.Add(new DataColumn("High", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("Low", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			// The audit columns (UpSeq through MakeStaff) are all nullable and typed Int32 or
			// DateTime. Values given for them must convert to those types when the row is added.
			Tbl.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

			// An empty array returns a table that has all 39 columns and no rows. A null array
			// makes the foreach throw a NullReferenceException before anything is added.
			foreach (var data in databuff)
			{
				// Each row's values come from the object returned by ToMakeDBFieldSizeStringTbl,
				// not from the element itself. Whatever that conversion yields must still satisfy
				// the column limits declared above.
				var chkdata = data.ToMakeDBFieldSizeStringTbl();
				// The 39 arguments line up one-to-one with the 39 columns declared above.
				// Inserting or reordering a column means moving its value to the same index here,
				// or values land silently in the wrong column whenever the types happen to fit.
				Tbl.Rows.Add(
					chkdata.ItemPairCD,
					chkdata.Can,
					chkdata.ItemPairNM,
					chkdata.Male,
					chkdata.Female,
					chkdata.OtherSex,
					chkdata.Unisex,
					chkdata.SAge,
					chkdata.EAge,
					chkdata.Dialy0,
					chkdata.Dialy1,
					chkdata.Dialy2,
					chkdata.Dialy3,
					chkdata.Ope0,
					chkdata.Ope1,
					chkdata.Ope2,
					chkdata.Ope3,
					chkdata.CondItemCD,
					chkdata.CondItemTyp,
					chkdata.CondHigh,
					chkdata.CondLow,
					chkdata.InOut,
					chkdata.FacilitiesCD,
					chkdata.DepTyp,
					chkdata.DepCD,
					chkdata.JudgeTyp,
					chkdata.WarnViewFlg,
					chkdata.UnusualTyp,
					chkdata.Infix,
					chkdata.Postfix,
					chkdata.High,
					chkdata.Low,
					chkdata.UpSeq,
					chkdata.UpDTTM,
					chkdata.UpPC,
					chkdata.UpStaff,
					chkdata.MakeDTTM,
					chkdata.MakePC,
					chkdata.MakeStaff);
			}

			// The returned table is self-contained, and each call builds a new one.
			return Tbl;
		}

		/// <summary>
		/// テーブル GLMstItemChkPair SqlBulkCopy用データテーブル変換
		/// </summary>
		/// <param name="databuff"></param>
		/// <param name="updttm"></param>
		/// <param name="uppc"></param>
		/// <param name="upstaff"></param>
		/// <returns></returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkPair[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// Same 39-column layout as the overload above. Both column lists must be kept
			// identical, because the single mapping method serves both.
			var Tbl = new DataTable("GLMstItemChkPair");
			Tbl.Columns.Add(new DataColumn("ItemPairCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
			Tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("ItemPairNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			Tbl.Columns.Add(new DataColumn("Male", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Female", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("OtherSex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Unisex", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("SAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
			Tbl.Columns.Add(new DataColumn("EAge", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 7 });
			Tbl.Columns.Add(new DataColumn("Dialy0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Dialy1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Dialy2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Dialy3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope0", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope2", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Ope3", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("CondItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			Tbl.Columns.Add(new DataColumn("CondItemTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("CondHigh", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("CondLow", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("InOut", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
			Tbl.Columns.Add(new DataColumn("DepTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("DepCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			Tbl.Columns.Add(new DataColumn("JudgeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("WarnViewFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("UnusualTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Infix", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			Tbl.Columns.Add(new DataColumn("Postfix", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			Tbl.Columns.Add(new DataColumn("High", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("Low", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

			// As above, an empty array yields an empty table and a null array throws in the
			// foreach.
			foreach (var data in databuff)
			{
				// The business columns still come from ToMakeDBFieldSizeStringTbl. Only the seven
				// audit columns are taken from the parameters.
				var chkdata = data.ToMakeDBFieldSizeStringTbl();
				// The last seven values ignore the element's own audit fields. UpSeq is fixed at
				// 0, and the Up and Make columns both receive updttm, uppc and upstaff. For
				// example, a call with (t, 12, 305) gives every row UpSeq 0, UpDTTM = MakeDTTM =
				// t, UpPC = MakePC = 12 and UpStaff = MakeStaff = 305, so all rows in one batch
				// share identical audit stamps.
				Tbl.Rows.Add(
					chkdata.ItemPairCD,
					chkdata.Can,
					chkdata.ItemPairNM,
					chkdata.Male,
					chkdata.Female,
					chkdata.OtherSex,
					chkdata.Unisex,
					chkdata.SAge,
					chkdata.EAge,
					chkdata.Dialy0,
					chkdata.Dialy1,
					chkdata.Dialy2,
					chkdata.Dialy3,
					chkdata.Ope0,
					chkdata.Ope1,
					chkdata.Ope2,
					chkdata.Ope3,
					chkdata.CondItemCD,
					chkdata.CondItemTyp,
					chkdata.CondHigh,
					chkdata.CondLow,
					chkdata.InOut,
					chkdata.FacilitiesCD,
					chkdata.DepTyp,
					chkdata.DepCD,
					chkdata.JudgeTyp,
					chkdata.WarnViewFlg,
					chkdata.UnusualTyp,
					chkdata.Infix,
					chkdata.Postfix,
					chkdata.High,
					chkdata.Low,
					0,
					updttm,
					uppc,
					upstaff,
					updttm,
					uppc,
					upstaff);
			}

			// Returns the stamped table. The caller's array elements are not written back.
			return Tbl;
		}

		/// <summary>
		/// テーブル GLMstItemChkPair SqlBulkCopy用カラムマッピング
		/// </summary>
		/// <param name="bulkcopy"></param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstItemChkPair[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// Forwards to the static form, so the same mapping is applied whether it is called on
			// an array or directly with only the bulk copy object.
			SetBulkCopyColumnMappingForGLMstItemChkPair(bulkcopy);
		}

		/// <summary>
		/// テーブル GLMstItemChkPair SqlBulkCopy用カラムマッピング
		/// </summary>
		/// <param name="bulkcopy"></param>
		public static void SetBulkCopyColumnMappingForGLMstItemChkPair(CLDbSqlBulkCopy bulkcopy)
		{
			// The destination name matches the DataTable name used by both GLMstItemChkPair
			// converters.
			bulkcopy.DestinationTableName = "GLMstItemChkPair";
			// Each of the 39 pairs gives the same name on both sides and follows the converters'
			// column order. Renaming a column in the converters without changing its pair here
			// would leave that column unmapped.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string,string>[] { 
			new KeyValuePair<string, string>("ItemPairCD", "ItemPairCD"),
			new KeyValuePair<string, string>("Can", "Can"),
			new KeyValuePair<string, string>("ItemPairNM", "ItemPairNM"),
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
			new KeyValuePair<string, string>("CondItemCD", "CondItemCD"),
			new KeyValuePair<string, string>("CondItemTyp", "CondItemTyp"),
			new KeyValuePair<string, string>("CondHigh", "CondHigh"),
			new KeyValuePair<string, string>("CondLow", "CondLow"),
			new KeyValuePair<string, string>("InOut", "InOut"),
			new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
			new KeyValuePair<string, string>("DepTyp", "DepTyp"),
			new KeyValuePair<string, string>("DepCD", "DepCD"),
			new KeyValuePair<string, string>("JudgeTyp", "JudgeTyp"),
			new KeyValuePair<string, string>("WarnViewFlg", "WarnViewFlg"),
			new KeyValuePair<string, string>("UnusualTyp", "UnusualTyp"),
			new KeyValuePair<string, string>("Infix", "Infix"),
			new KeyValuePair<string, string>("Postfix", "Postfix"),
			new KeyValuePair<string, string>("High", "High"),
			new KeyValuePair<string, string>("Low", "Low"),
			new KeyValuePair<string, string>("UpSeq", "UpSeq"),
			new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
			new KeyValuePair<string, string>("UpPC", "UpPC"),
			new KeyValuePair<string, string>("UpStaff", "UpStaff"),
			new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
			new KeyValuePair<string, string>("MakePC", "MakePC"),
			new KeyValuePair<string, string>("MakeStaff", "MakeStaff") });
		}

		/// <summary>
		/// テーブル GLMstItemChkPairItem SqlBulkCopy用データテーブル変換
		/// </summary>
		/// <param name="databuff"></param>
		/// <returns></returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstItemChkPairItem[] databuff)
		{
			// Builds the GLMstItemChkPairItem table, which has 37 columns. Like the tables above,
			// its values are matched to columns by position.
			var Tbl = new DataTable("GLMstItemChkPairItem");
			// ItemPairCD has the same 4-character limit as in GLMstItemChkPair, so codes valid for
			// one table fit the other.
			Tbl.Columns.Add(new DataColumn("ItemPairCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
			// ItemDis is the second non-nullable column, so a row needs both ItemPairCD and
			// ItemDis to be added. ItemDis is limited to a single character.
			Tbl.Columns.Add(new DataColumn("ItemDis", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// ItemCD allows 6 characters, the same width as CondItemCD in GLMstItemChkPair.
			// MstKindCD allows 3.
			Tbl.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			Tbl.Columns.Add(new DataColumn("MstKindCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			Tbl.Columns.Add(new DataColumn("JudgeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			Tbl.Columns.Add(new DataColumn("RangeTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// High and Low are Decimal columns with no declared precision, as in GLMstItemChkPair.
			Tbl.Columns.Add(new DataColumn("High", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("Low", typeof(Decimal)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("LetterTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// Rslt01 through Rslt20 are twenty identical nullable columns of up to 20 characters
			// each. A 21-character result in any of them makes the row add throw.
			Tbl.Columns.Add(new DataColumn("Rslt01", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt02", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt03", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt04", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt05", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt06", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt07", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt08", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt09", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt10", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt11", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt12", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt13", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt14", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt15", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt16", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt17", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt18", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt19", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			Tbl.Columns.Add(new DataColumn("Rslt20", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 20 });
			// The audit columns have the same types and nullability as in GLMstItemChkPair. This
			// converter has no stamping overload, so the audit values always come from the
			// elements.
			Tbl.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });
			Tbl.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull = true, AutoIncrement = false });

			// An empty array yields a table with columns and no rows, and a null array throws in
			// the foreach.
			foreach (var data in databuff)
			{
				// The converted object, not the element, supplies every value in the row.
				var chkdata = data.ToMakeDBFieldSizeStringTbl();
				// The 37 arguments match the 37 columns in declaration order. Rslt01 to Rslt20
				// must stay in sequence here for each result to reach its own column.
				Tbl.Rows.Add(
					chkdata.ItemPairCD,
					chkdata.ItemDis,
					chkdata.Can,
					chkdata.ItemCD,
					chkdata.MstKindCD,
					chkdata.JudgeTyp,
					chkdata.RangeTyp,
					chkdata.High,
					chkdata.Low,
					chkdata.LetterTyp,
					chkdata.Rslt01,
					chkdata.Rslt02,
					chkdata.Rslt03,
					chkdata.Rslt04,
					chkdata.Rslt05,
					chkdata.Rslt06,
					chkdata.Rslt07,
					chkdata.Rslt08,
					chkdata.Rslt09,
					chkdata.Rslt10,
					chkdata.Rslt11,
					chkdata.Rslt12,
					chkdata.Rslt13,
					chkdata.Rslt14,
					chkdata.Rslt15,
					chkdata.Rslt16,
					chkdata.Rslt17,
					chkdata.Rslt18,
					chkdata.Rslt19,
					chkdata.Rslt20,
					chkdata.UpSeq,
					chkdata.UpDTTM,
					chkdata.UpPC,
					chkdata.UpStaff,
					chkdata.MakeDTTM,
					chkdata.MakePC,
					chkdata.MakeStaff);
			}

			// Returns the filled table. No column mapping or destination name is set for this
			// table anywhere in this code.
			return Tbl;
		}
	}
}
