/*
 * Prepares master-table data for bulk copy into SQL tables through CLDbSqlBulkCopy. GLMstCnt and
 * GLMstCom each get a DataTable builder and a name-to-name column mapping. GLMstComTyp gets only
 * the DataTable builders, and GLMstAnaOdrConv only a mapping. Each builder has two overloads: one
 * copies every field from the entity, the other swaps the audit fields for fixed values. Every
 * element goes through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl before its values
 * are read. Column names appear in the schema, the row arrays and the mappings, so a rename must
 * touch all three.
 */
using System;
using System.Collections.Generic;

using System.Data;


namespace Talnovan.LRP.Trz.BulkCopy
{
	/// <summary>
	/// 文字列でBulkCopyをするためのコレクションクラスを生成するユーティリティクラス
	/// </summary>
    public static partial class CLTrzBulkCopyUtil
	{

		/// <summary>
		/// 依存マスタ変換クラス GLMstAnaOdrConv のカラムマッピングを設定する
		/// </summary>
		/// <param name="bulkcopy">設定するCLDbSqlBulkCopyインスタンス</param>
		public static void SetBulkCopyColumnMappingForGLMstAnaOdrConv(Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
		{
			// Sets the target table for this bulk copy instance; whatever is written through it
			// afterwards goes to GLMstAnaOdrConv until the name is set again.
			bulkcopy.DestinationTableName = "GLMstAnaOdrConv";
			// Each pair has the same name on both sides, so the source data's column names must
			// match these strings exactly, including case-sensitive spellings such as Dialy0 to
			// Dialy3 and Ope0 to Ope3.
			bulkcopy.SetBulkCopyColumnMapping(
new KeyValuePair<string, string>[]{
new KeyValuePair<string, string>("AnaCD", "AnaCD"),
new KeyValuePair<string, string>("AnaSeq", "AnaSeq"),
new KeyValuePair<string, string>("ItemCD", "ItemCD"),
new KeyValuePair<string, string>("MstKindCD", "MstKindCD"),
new KeyValuePair<string, string>("Priority", "Priority"),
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
new KeyValuePair<string, string>("ChkTyp", "ChkTyp"),
new KeyValuePair<string, string>("QuantityL", "QuantityL"),
new KeyValuePair<string, string>("QuantityH", "QuantityH"),
new KeyValuePair<string, string>("RsltCD", "RsltCD"),
new KeyValuePair<string, string>("AddComCD1", "AddComCD1"),
new KeyValuePair<string, string>("AddComCD2", "AddComCD2"),
new KeyValuePair<string, string>("OnlDil", "OnlDil"),
new KeyValuePair<string, string>("UpSeq", "UpSeq"),
new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
new KeyValuePair<string, string>("UpPC", "UpPC"),
new KeyValuePair<string, string>("UpStaff", "UpStaff"),
new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
new KeyValuePair<string, string>("MakePC", "MakePC"),
new KeyValuePair<string, string>("MakeStaff", "MakeStaff")});
		}








		/// <summary>
		/// 拡張メソッド：GLMstCnt配列をDataTableに変換
		/// </summary>
		/// <param name="databuff">変換するGLMstCntインスタンス配列</param>
		/// <returns>変換したDataTableインスタンス</returns>
		public static DataTable ToDataTableForBulkInsert(this Talnovan.LRP.DB.CLDataGLMstCnt[] databuff)
		{
			// The DataTable name matches the destination table name set in
			// SetBulkCopyColumnMappingForGLMstCnt, and each column below matches one mapping pair
			// by name.
			DataTable dt = new DataTable("GLMstCnt");
			// CntCategory and CntID are the only columns with AllowDBNull false, so an element
			// whose value for either is null makes Rows.Add throw instead of adding the row.
			dt.Columns.Add(new DataColumn("CntCategory", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			dt.Columns.Add(new DataColumn("CntID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("CntNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("CntOpFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("CntMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// The integer columns have no MaxLength, which applies only to strings; the value
			// supplied for each must convert to int, or Rows.Add throws.
			dt.Columns.Add(new DataColumn("WeekFstDate", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("StartNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("EndNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// UpDTTM and MakeDTTM are typed DateTime, so the matching entity fields must hold
			// DateTime values or values the DataTable can convert to DateTime.
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// A null array makes this foreach throw NullReferenceException. An empty array returns
			// the table with its full schema and no rows.
			foreach (Talnovan.LRP.DB.CLDataGLMstCnt data1 in databuff)
			{
				// The row is built from the object this call returns, not from the array element
				// itself. Because the string columns carry MaxLength, any returned string longer
				// than its limit, for example a CntNM of 33 characters against 32, makes Rows.Add
				// throw.
				Talnovan.LRP.DB.CLDataGLMstCnt data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data1);
				// Values are matched to columns by position, so this array must list fields in
				// exactly the order of the Columns.Add calls above. Swapping two same-typed
				// entries would load data into the wrong column without any error.
				dt.Rows.Add(new object[]{
data.CntCategory,
data.CntID,
data.Can,
data.CntNM,
data.CntOpFlg,
data.CntMD,
data.WeekFstDate,
data.StartNO,
data.EndNO,
data.UpSeq,
data.UpDTTM,
data.UpPC,
data.UpStaff,
data.MakeDTTM,
data.MakePC,
data.MakeStaff});
			} // end foreach
			// The caller owns the returned table; each call builds a new one, so repeated calls on
			// the same array give independent tables.
			return dt;
		}



		/// <summary>
		/// 拡張メソッド：GLMstCnt配列をDataTableに変換
		/// </summary>
		/// <param name="databuff">変換するGLMstCntインスタンス配列</param>
		/// <param name="updttm">更新/作成日時の固定値</param>
		/// <param name="uppc">更新/作成端末の固定値</param>
		/// <param name="upstaff">更新/作成職員の固定値</param>
		/// <returns>変換したDataTableインスタンス</returns>
		public static DataTable ToDataTableForBulkInsert(this Talnovan.LRP.DB.CLDataGLMstCnt[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// The schema is the same as in the one-argument overload; only the audit values placed
			// in each row differ.
			DataTable dt = new DataTable("GLMstCnt");
			dt.Columns.Add(new DataColumn("CntCategory", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			dt.Columns.Add(new DataColumn("CntID", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 3 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("CntNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("CntOpFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("CntMD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("WeekFstDate", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("StartNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("EndNO", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// As in the other overload, a null array throws here and an empty array yields an
			// empty table with the full schema.
			foreach (Talnovan.LRP.DB.CLDataGLMstCnt data1 in databuff)
			{
				// The size check still runs on every element, because the key and content strings
				// are taken from the returned object even though its audit fields are ignored.
				Talnovan.LRP.DB.CLDataGLMstCnt data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data1);
				// The entity's own UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff
				// are never read. Every row gets UpSeq 0, and both the update and creation columns
				// get the same three parameters. For example, with updttm 10:00, uppc 5 and
				// upstaff 7, each row carries 10:00, 5 and 7 in both groups.
				dt.Rows.Add(new object[]{
data.CntCategory,
data.CntID,
data.Can,
data.CntNM,
data.CntOpFlg,
data.CntMD,
data.WeekFstDate,
data.StartNO,
data.EndNO,
0,
updttm,
uppc,
upstaff,
updttm,
uppc,
upstaff});
			} // end foreach
			// All rows of the returned table share identical audit values.
			return dt;
		}



		/// <summary>
		/// 拡張メソッド：GLMstCntのデータからsqlbulkcopyのカラムマッピングを設定する 
		/// </summary>
		/// <param name="databuff">このインスタンスからデータを取得する</param>
		/// <param name="bulkcopy">設定するCLDbSqlBulkCopyインスタンス</param>
		public static void SetBulkCopyColumnMapping(this Talnovan.LRP.DB.CLDataGLMstCnt[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
		{
			// The array's contents are not read here; its element type only selects this overload.
			// A caller holding CLDataGLMstCnt[] therefore gets the GLMstCnt mapping without naming
			// the table.
			SetBulkCopyColumnMappingForGLMstCnt(bulkcopy);
		}

		/// <summary>
		/// 依存マスタ変換クラス GLMstCnt のカラムマッピングを設定する
		/// </summary>
		/// <param name="bulkcopy">設定するCLDbSqlBulkCopyインスタンス</param>
		public static void SetBulkCopyColumnMappingForGLMstCnt(Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
		{
			// This must be the same table name the DataTable builders above use, so the rows they
			// produce land in GLMstCnt.
			bulkcopy.DestinationTableName = "GLMstCnt";
			// These sixteen names are the same strings, in the same order, as the columns added by
			// both GLMstCnt DataTable builders. A column added there without a pair here would be
			// handled only by how CLDbSqlBulkCopy treats unmapped columns.
			bulkcopy.SetBulkCopyColumnMapping(
new KeyValuePair<string, string>[]{
new KeyValuePair<string, string>("CntCategory", "CntCategory"),
new KeyValuePair<string, string>("CntID", "CntID"),
new KeyValuePair<string, string>("Can", "Can"),
new KeyValuePair<string, string>("CntNM", "CntNM"),
new KeyValuePair<string, string>("CntOpFlg", "CntOpFlg"),
new KeyValuePair<string, string>("CntMD", "CntMD"),
new KeyValuePair<string, string>("WeekFstDate", "WeekFstDate"),
new KeyValuePair<string, string>("StartNO", "StartNO"),
new KeyValuePair<string, string>("EndNO", "EndNO"),
new KeyValuePair<string, string>("UpSeq", "UpSeq"),
new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
new KeyValuePair<string, string>("UpPC", "UpPC"),
new KeyValuePair<string, string>("UpStaff", "UpStaff"),
new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
new KeyValuePair<string, string>("MakePC", "MakePC"),
new KeyValuePair<string, string>("MakeStaff", "MakeStaff")});
		}






		/// <summary>
		/// 拡張メソッド：GLMstCom配列をDataTableに変換
		/// </summary>
		/// <param name="databuff">変換するGLMstComインスタンス配列</param>
		/// <returns>変換したDataTableインスタンス</returns>
		public static DataTable ToDataTableForBulkInsert(this Talnovan.LRP.DB.CLDataGLMstCom[] databuff)
		{
			// The table name matches the destination set in SetBulkCopyColumnMappingForGLMstCom.
			DataTable dt = new DataTable("GLMstCom");
			// ItemCD is a string limited to 6 characters and may not be null.
			dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
			// ComCD is the only non-nullable integer key in this file; a null value for it makes
			// Rows.Add throw.
			dt.Columns.Add(new DataColumn("ComCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// Com and ComLong are both limited to 512 characters, so an entity string longer than
			// that must already be shortened by the size check, or Rows.Add throws.
			dt.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
			dt.Columns.Add(new DataColumn("ComLong", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
			dt.Columns.Add(new DataColumn("Dialy", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Ope", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Rep", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
			dt.Columns.Add(new DataColumn("InfTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("InfCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			dt.Columns.Add(new DataColumn("ForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("BackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// A null array throws NullReferenceException here; an empty one yields a table with
			// its columns and no rows.
			foreach (Talnovan.LRP.DB.CLDataGLMstCom data1 in databuff)
			{
				// Later reads use the checked copy returned here, not the original element.
				Talnovan.LRP.DB.CLDataGLMstCom data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data1);
				// Positions here must follow the Columns.Add order above: ItemCD first, then ComCD
				// and so on through MakeStaff.
				dt.Rows.Add(new object[]{
data.ItemCD,
data.ComCD,
data.Can,
data.Com,
data.ComLong,
data.Dialy,
data.Ope,
data.Rep,
data.FacilitiesCD,
data.InfTyp,
data.InfCD,
data.ForeColID,
data.BackColID,
data.UpSeq,
data.UpDTTM,
data.UpPC,
data.UpStaff,
data.MakeDTTM,
data.MakePC,
data.MakeStaff});
			} // end foreach
			// The caller owns the returned table; nothing in this class keeps a reference to it.
			return dt;
		}



		/// <summary>
		/// 拡張メソッド：GLMstCom配列をDataTableに変換
		/// </summary>
		/// <param name="databuff">変換するGLMstComインスタンス配列</param>
		/// <param name="updttm">更新/作成日時の固定値</param>
		/// <param name="uppc">更新/作成端末の固定値</param>
		/// <param name="upstaff">更新/作成職員の固定値</param>
		/// <returns>変換したDataTableインスタンス</returns>
		public static DataTable ToDataTableForBulkInsert(this Talnovan.LRP.DB.CLDataGLMstCom[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// The schema matches the one-argument GLMstCom builder; only the audit values written
			// into rows differ.
			DataTable dt = new DataTable("GLMstCom");
			dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
			dt.Columns.Add(new DataColumn("ComCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Com", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
			dt.Columns.Add(new DataColumn("ComLong", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 512 });
			dt.Columns.Add(new DataColumn("Dialy", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Ope", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Rep", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 10 });
			dt.Columns.Add(new DataColumn("InfTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("InfCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			dt.Columns.Add(new DataColumn("ForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("BackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// A null array throws here; an empty array gives an empty table with the full schema.
			foreach (Talnovan.LRP.DB.CLDataGLMstCom data1 in databuff)
			{
				// The checked copy still supplies every non-audit field, so the string limits
				// above still apply to it.
				Talnovan.LRP.DB.CLDataGLMstCom data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data1);
				// The first thirteen entries come from the entity. UpSeq is the literal 0, which
				// is boxed as int to fit the int column. The update and creation columns both
				// receive updttm, uppc and upstaff, so the entity's own audit fields are never
				// read.
				dt.Rows.Add(new object[]{
data.ItemCD,
data.ComCD,
data.Can,
data.Com,
data.ComLong,
data.Dialy,
data.Ope,
data.Rep,
data.FacilitiesCD,
data.InfTyp,
data.InfCD,
data.ForeColID,
data.BackColID,
0,
updttm,
uppc,
upstaff,
updttm,
uppc,
upstaff});
			} // end foreach
			// Every row in the returned table carries the same audit values.
			return dt;
		}



		/// <summary>
		/// 拡張メソッド：GLMstComのデータからsqlbulkcopyのカラムマッピングを設定する 
		/// </summary>
		/// <param name="databuff">このインスタンスからデータを取得する</param>
		/// <param name="bulkcopy">設定するCLDbSqlBulkCopyインスタンス</param>
		public static void SetBulkCopyColumnMapping(this Talnovan.LRP.DB.CLDataGLMstCom[] databuff, Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
		{
			// The array only selects this overload by its element type; its elements are not read.
			SetBulkCopyColumnMappingForGLMstCom(bulkcopy);
		}

		/// <summary>
		/// 依存マスタ変換クラス GLMstCom のカラムマッピングを設定する
		/// </summary>
		/// <param name="bulkcopy">設定するCLDbSqlBulkCopyインスタンス</param>
		public static void SetBulkCopyColumnMappingForGLMstCom(Talnovan.LRP.DB.CLDbSqlBulkCopy bulkcopy)
		{
			// This must be the same name the GLMstCom DataTable builders give their table.
			bulkcopy.DestinationTableName = "GLMstCom";
			// These names repeat, in the same order, the columns of both GLMstCom DataTable
			// builders; the two lists must be edited together.
			bulkcopy.SetBulkCopyColumnMapping(
new KeyValuePair<string, string>[]{
new KeyValuePair<string, string>("ItemCD", "ItemCD"),
new KeyValuePair<string, string>("ComCD", "ComCD"),
new KeyValuePair<string, string>("Can", "Can"),
new KeyValuePair<string, string>("Com", "Com"),
new KeyValuePair<string, string>("ComLong", "ComLong"),
new KeyValuePair<string, string>("Dialy", "Dialy"),
new KeyValuePair<string, string>("Ope", "Ope"),
new KeyValuePair<string, string>("Rep", "Rep"),
new KeyValuePair<string, string>("FacilitiesCD", "FacilitiesCD"),
new KeyValuePair<string, string>("InfTyp", "InfTyp"),
new KeyValuePair<string, string>("InfCD", "InfCD"),
new KeyValuePair<string, string>("ForeColID", "ForeColID"),
new KeyValuePair<string, string>("BackColID", "BackColID"),
new KeyValuePair<string, string>("UpSeq", "UpSeq"),
new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
new KeyValuePair<string, string>("UpPC", "UpPC"),
new KeyValuePair<string, string>("UpStaff", "UpStaff"),
new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
new KeyValuePair<string, string>("MakePC", "MakePC"),
new KeyValuePair<string, string>("MakeStaff", "MakeStaff")});
		}






		/// <summary>
		/// 拡張メソッド：GLMstComTyp配列をDataTableに変換
		/// </summary>
		/// <param name="databuff">変換するGLMstComTypインスタンス配列</param>
		/// <returns>変換したDataTableインスタンス</returns>
		public static DataTable ToDataTableForBulkInsert(this Talnovan.LRP.DB.CLDataGLMstComTyp[] databuff)
		{
			// Only the DataTable builders for GLMstComTyp are defined here, so the caller sets the
			// destination and mappings on the bulk copy instance by other means.
			DataTable dt = new DataTable("GLMstComTyp");
			// ItemCD is the only column here with AllowDBNull false; a null value for it makes
			// Rows.Add throw.
			dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("ComTypNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			// The four Len columns are nullable integers with no length limit.
			dt.Columns.Add(new DataColumn("LenCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("LenANM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("LenFNM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("LenRsv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// The Free1 and Free2 groups repeat the same layout: a 1-character flag, a
			// 64-character caption and a 128-character memo.
			dt.Columns.Add(new DataColumn("Free1Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Free1Caption", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("Free1Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			dt.Columns.Add(new DataColumn("Free2Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Free2Caption", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("Free2Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			dt.Columns.Add(new DataColumn("InpFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			dt.Columns.Add(new DataColumn("MultiLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("EditFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// ComExtTyp is limited to 2 characters, so a longer value must already be trimmed by
			// the size check or Rows.Add throws.
			dt.Columns.Add(new DataColumn("ComExtTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// A null array throws NullReferenceException here; an empty one returns a table with
			// its columns and no rows.
			foreach (Talnovan.LRP.DB.CLDataGLMstComTyp data1 in databuff)
			{
				// Values are read from the checked copy this call returns, not from the original
				// element.
				Talnovan.LRP.DB.CLDataGLMstComTyp data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data1);
				// Positions must match the Columns.Add order above. The two Free groups share
				// types and lengths, so swapping their entries here would load the wrong data
				// without any error.
				dt.Rows.Add(new object[]{
data.ItemCD,
data.Can,
data.ComTypNM,
data.LenCD,
data.LenANM,
data.LenFNM,
data.LenRsv,
data.Free1Use,
data.Free1Caption,
data.Free1Memo,
data.Free2Use,
data.Free2Caption,
data.Free2Memo,
data.InpFlg,
data.Description,
data.MultiLine,
data.EditFlg,
data.ComExtTyp,
data.UpSeq,
data.UpDTTM,
data.UpPC,
data.UpStaff,
data.MakeDTTM,
data.MakePC,
data.MakeStaff});
			} // end foreach
			// The caller owns the returned table; each call builds a new one.
			return dt;
		}



		/// <summary>
		/// 拡張メソッド：GLMstComTyp配列をDataTableに変換
		/// </summary>
		/// <param name="databuff">変換するGLMstComTypインスタンス配列</param>
		/// <param name="updttm">更新/作成日時の固定値</param>
		/// <param name="uppc">更新/作成端末の固定値</param>
		/// <param name="upstaff">更新/作成職員の固定値</param>
		/// <returns>変換したDataTableインスタンス</returns>
		public static DataTable ToDataTableForBulkInsert(this Talnovan.LRP.DB.CLDataGLMstComTyp[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// The schema matches the one-argument GLMstComTyp builder; only the audit values
			// differ.
			DataTable dt = new DataTable("GLMstComTyp");
			dt.Columns.Add(new DataColumn("ItemCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 6 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("ComTypNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("LenCD", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("LenANM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("LenFNM", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("LenRsv", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("Free1Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Free1Caption", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("Free1Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			dt.Columns.Add(new DataColumn("Free2Use", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Free2Caption", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("Free2Memo", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			dt.Columns.Add(new DataColumn("InpFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			dt.Columns.Add(new DataColumn("MultiLine", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("EditFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("ComExtTyp", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			// A null array throws here; an empty array gives an empty table with the full schema.
			foreach (Talnovan.LRP.DB.CLDataGLMstComTyp data1 in databuff)
			{
				// The checked copy supplies the eighteen content fields written below.
				Talnovan.LRP.DB.CLDataGLMstComTyp data = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data1);
				// After ComExtTyp, the entity's audit fields are replaced. UpSeq is 0, and the
				// update and creation columns both get updttm, uppc and upstaff, so every row
				// records the same moment, terminal and staff number.
				dt.Rows.Add(new object[]{
data.ItemCD,
data.Can,
data.ComTypNM,
data.LenCD,
data.LenANM,
data.LenFNM,
data.LenRsv,
data.Free1Use,
data.Free1Caption,
data.Free1Memo,
data.Free2Use,
data.Free2Caption,
data.Free2Memo,
data.InpFlg,
data.Description,
data.MultiLine,
data.EditFlg,
data.ComExtTyp,
0,
updttm,
uppc,
upstaff,
updttm,
uppc,
upstaff});
			} // end foreach
			// Every row in the returned table shares the same audit values.
			return dt;
		}






	} // end class CLTrzBulkCopyUtil
} // end namespace
