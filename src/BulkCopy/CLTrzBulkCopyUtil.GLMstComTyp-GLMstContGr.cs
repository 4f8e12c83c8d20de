/*
 * Turns arrays of row objects into DataTables shaped like the GLMstCont and GLMstContGr tables,
 * and sets the destination table and column mappings on a CLDbSqlBulkCopy for GLMstComTyp,
 * GLMstCont and GLMstContGr. Each DataTable builder declares the columns with their types,
 * nullability and string lengths, then adds one row per array element from the copy returned by
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl. The two-argument builders copy the
 * audit columns from each element, while the stamped overloads write UpSeq 0 and the caller's
 * time, PC and staff into both the update and creation columns. The mapping methods name each
 * column identically on both sides, so they only work when the DataTable column names match the
 * database column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
	/// <summary>
	/// SqlBulkCopy関連ユーティリティクラス
	/// </summary>
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// SqlBulkCopyクラスオブジェクトにマッピング情報を設定する
		/// </summary>
		/// <param name="databuff">CLDataGLMstComTypデータホルダー</param>
		/// <param name="bulkcopy">マッピング情報を設定するSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstComTyp[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// This extension overload is picked by the array's element type, so code holding a
			// CLDataGLMstComTyp[] can call the generic-looking SetBulkCopyColumnMapping; the
			// mapping depends only on the table, not on what the array holds.
			SetBulkCopyColumnMappingForGLMstComTyp (bulkcopy);
		}

		/// <summary>
		/// SqlBulkCopyクラスオブジェクトにテーブルGLMstComTyp向けカラムマッピング情報を設定する
		/// </summary>
		/// <param name="bulkcopy">マッピング情報を設定するSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLMstComTyp (CLDbSqlBulkCopy bulkcopy)
		{
			// The destination name is fixed, so rows written through this bulk copy object go to
			// GLMstComTyp until the caller sets another table.
			bulkcopy.DestinationTableName = "GLMstComTyp";

			// The 25 pairs name the same column on both sides, so which side is the key does not
			// matter here. A source whose column names differ from these strings, or lack any of
			// them, will not line up with this mapping.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("ItemCD", "ItemCD"), new KeyValuePair<string, string>("Can", "Can"), new KeyValuePair<string, string>("ComTypNM", "ComTypNM"), new KeyValuePair<string, string>("LenCD", "LenCD"), new KeyValuePair<string, string>("LenANM", "LenANM"), new KeyValuePair<string, string>("LenFNM", "LenFNM"), new KeyValuePair<string, string>("LenRsv", "LenRsv"), new KeyValuePair<string, string>("Free1Use", "Free1Use"), new KeyValuePair<string, string>("Free1Caption", "Free1Caption"), new KeyValuePair<string, string>("Free1Memo", "Free1Memo"), new KeyValuePair<string, string>("Free2Use", "Free2Use"), new KeyValuePair<string, string>("Free2Caption", "Free2Caption"), new KeyValuePair<string, string>("Free2Memo", "Free2Memo"), new KeyValuePair<string, string>("InpFlg", "InpFlg"), new KeyValuePair<string, string>("Description", "Description"), new KeyValuePair<string, string>("MultiLine", "MultiLine"), new KeyValuePair<string, string>("EditFlg", "EditFlg"), new KeyValuePair<string, string>("ComExtTyp", "ComExtTyp"), new KeyValuePair<string, string>("UpSeq", "UpSeq"), new KeyValuePair<string, string>("UpDTTM", "UpDTTM"), new KeyValuePair<string, string>("UpPC", "UpPC"), new KeyValuePair<string, string>("UpStaff", "UpStaff"), new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"), new KeyValuePair<string, string>("MakePC", "MakePC"), new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
			);

		}

		/// <summary>
		/// CLDataGLMstContデータホルダーをもとにしたDataTableクラスオブジェクト作成
		/// </summary>
		/// <param name="databuff">CLDataGLMstContデータホルダー</param>
		/// <returns>作成したDataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert (this CLDataGLMstCont[] databuff)
		{
			// The table is named after its destination, GLMstCont, which matches the
			// DestinationTableName set in SetBulkCopyColumnMappingForGLMstCont.
			DataTable lret_datatable = new DataTable("GLMstCont");
			// The column order declared here must match the argument order of Rows.Add below,
			// because Rows.Add assigns values by position. Swapping two Add lines without swapping
			// the row values puts data in the wrong column or fails on type conversion.
			lret_datatable.Columns.Add(new DataColumn("ContCD", typeof(System.String)) {AllowDBNull = (false), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("StartDT", typeof(System.String)) {AllowDBNull = (false), AutoIncrement = (false), MaxLength = (8)});
			// ContCD and StartDT are the only columns here with AllowDBNull false, so a row with
			// no value for either is rejected when it is added. Every other column accepts DBNull.
			lret_datatable.Columns.Add(new DataColumn("EndDT", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (8)});
			lret_datatable.Columns.Add(new DataColumn("Can", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContANM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (16)});
			lret_datatable.Columns.Add(new DataColumn("ContPNM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (32)});
			lret_datatable.Columns.Add(new DataColumn("ContFNM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (64)});
			lret_datatable.Columns.Add(new DataColumn("ContStyle", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContTyp", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContGrCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("LblFmtTyp", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContTopics", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (64)});
			lret_datatable.Columns.Add(new DataColumn("CapCol", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("DefArr", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("Cap", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("Rot", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			// Numeric and date columns get no MaxLength, because DataColumn applies MaxLength only
			// to string columns.
			lret_datatable.Columns.Add(new DataColumn("LblOutputCnt", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("LblCntMax", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("NextLblOutFlg", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("LblRef", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (20)});
			lret_datatable.Columns.Add(new DataColumn("ListOutFlg", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("LblCom", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (20)});
			lret_datatable.Columns.Add(new DataColumn("VolCalTyp", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			// MaxVol, MinVol and DeadVol are Decimal, so the value from the row object must
			// convert to decimal or Rows.Add throws.
			lret_datatable.Columns.Add(new DataColumn("MaxVol", typeof(System.Decimal)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MinVol", typeof(System.Decimal)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("DeadVol", typeof(System.Decimal)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("Deci", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("HisSnd", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("AnaContID", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("AnaIDAssign", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (32)});
			lret_datatable.Columns.Add(new DataColumn("DispCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("DispEmgCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("DispStrageCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("ImageURL", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (128)});
			// The seven audit columns from UpSeq to MakeStaff are filled from the row object here,
			// unlike the stamped overload, which overwrites them.
			lret_datatable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});

			// Declared outside the loop and reassigned on each pass; it only ever holds the sized
			// copy of the current element.
			CLDataGLMstCont data_firm;
			// An empty array gives a table with all 41 columns and no rows; a null array throws
			// NullReferenceException from the foreach.
			foreach (CLDataGLMstCont data_table in databuff)
			{
				// The values come from the object this call returns, not from the array element
				// itself. DataTable enforces MaxLength on string columns, so a string longer than
				// its column (for example 4 characters for the 3-character ContCD) would make
				// Rows.Add throw.
				data_firm = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl (data_table);

				// The 41 values follow the column order declared above, ContCD first and MakeStaff
				// last.
				lret_datatable.Rows.Add
				(
					data_firm.ContCD, data_firm.StartDT, data_firm.EndDT, data_firm.Can, data_firm.ContANM, data_firm.ContPNM, data_firm.ContFNM, data_firm.ContStyle, data_firm.ContTyp, data_firm.ContGrCD, data_firm.LblFmtTyp, data_firm.ContTopics, data_firm.CapCol, data_firm.DefArr, data_firm.Cap, data_firm.Rot, data_firm.LblOutputCnt, data_firm.LblCntMax, data_firm.NextLblOutFlg, data_firm.LblRef, data_firm.ListOutFlg, data_firm.LblCom, data_firm.VolCalTyp, data_firm.MaxVol, data_firm.MinVol, data_firm.DeadVol, data_firm.Deci, data_firm.HisSnd, data_firm.AnaContID, data_firm.AnaIDAssign, data_firm.DispCD, data_firm.DispEmgCD, data_firm.DispStrageCD, data_firm.ImageURL, data_firm.UpSeq, data_firm.UpDTTM, data_firm.UpPC, data_firm.UpStaff, data_firm.MakeDTTM, data_firm.MakePC, data_firm.MakeStaff
				);
			}

			// The caller gets a detached table holding one row per array element, in array order.
			return lret_datatable;

		}

		/// <summary>
		/// データベース登録保存情報付きのCLDataGLMstContデータホルダーをもとにしたDataTableクラスオブジェクト作成(データベース側の更新時間・担当者情報を利用)
		/// </summary>
		/// <param name="databuff">CLDataGLMstContデータホルダー</param>
		/// <param name="updttm">更新時刻</param>
		/// <param name="uppc">更新PC</param>
		/// <param name="upstaff">更新担当者</param>
		/// <returns>作成したDataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert (this CLDataGLMstCont[] databuff, DateTime updttm, int uppc, int upstaff) 
		{
			// The column set is the same as in the two-argument builder above, so both overloads
			// produce tables that fit the same GLMstCont mapping; a change to one column list must
			// be made in both.
			DataTable lret_datatable = new DataTable("GLMstCont");
			lret_datatable.Columns.Add(new DataColumn("ContCD", typeof(System.String)) {AllowDBNull = (false), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("StartDT", typeof(System.String)) {AllowDBNull = (false), AutoIncrement = (false), MaxLength = (8)});
			lret_datatable.Columns.Add(new DataColumn("EndDT", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (8)});
			lret_datatable.Columns.Add(new DataColumn("Can", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContANM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (16)});
			lret_datatable.Columns.Add(new DataColumn("ContPNM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (32)});
			lret_datatable.Columns.Add(new DataColumn("ContFNM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (64)});
			lret_datatable.Columns.Add(new DataColumn("ContStyle", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContTyp", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContGrCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("LblFmtTyp", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContTopics", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (64)});
			lret_datatable.Columns.Add(new DataColumn("CapCol", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("DefArr", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("Cap", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("Rot", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("LblOutputCnt", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("LblCntMax", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("NextLblOutFlg", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("LblRef", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (20)});
			lret_datatable.Columns.Add(new DataColumn("ListOutFlg", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("LblCom", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (20)});
			lret_datatable.Columns.Add(new DataColumn("VolCalTyp", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("MaxVol", typeof(System.Decimal)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MinVol", typeof(System.Decimal)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("DeadVol", typeof(System.Decimal)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("Deci", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("HisSnd", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("AnaContID", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("AnaIDAssign", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (32)});
			lret_datatable.Columns.Add(new DataColumn("DispCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("DispEmgCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("DispStrageCD", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("ImageURL", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (128)});
			lret_datatable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});

			// Only the current element's sized copy is kept; nothing from earlier iterations is
			// reused.
			CLDataGLMstCont data_firm;
			foreach (CLDataGLMstCont data_table in databuff)
			{
				// As in the two-argument builder, strings are sized by this call before the row is
				// added, so over-long values do not reach the MaxLength check.
				data_firm = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl (data_table);
				// The last seven values ignore the element's own audit fields: UpSeq becomes 0 and
				// the update and creation columns both take the arguments. With uppc 5 and upstaff
				// 12 every row ends with 0, updttm, 5, 12, updttm, 5, 12, so all rows carry
				// identical creation and update stamps.
				lret_datatable.Rows.Add
				(
					data_firm.ContCD, data_firm.StartDT, data_firm.EndDT, data_firm.Can, data_firm.ContANM, data_firm.ContPNM, data_firm.ContFNM, data_firm.ContStyle, data_firm.ContTyp, data_firm.ContGrCD, data_firm.LblFmtTyp, data_firm.ContTopics, data_firm.CapCol, data_firm.DefArr, data_firm.Cap, data_firm.Rot, data_firm.LblOutputCnt, data_firm.LblCntMax, data_firm.NextLblOutFlg, data_firm.LblRef, data_firm.ListOutFlg, data_firm.LblCom, data_firm.VolCalTyp, data_firm.MaxVol, data_firm.MinVol, data_firm.DeadVol, data_firm.Deci, data_firm.HisSnd, data_firm.AnaContID, data_firm.AnaIDAssign, data_firm.DispCD, data_firm.DispEmgCD, data_firm.DispStrageCD, data_firm.ImageURL, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
				);
			}

			// Every row in the returned table carries the same time, PC and staff values passed
			// in.
			return lret_datatable;

		}

		/// <summary>
		/// SqlBulkCopyクラスオブジェクトにマッピング情報を設定する
		/// </summary>
		/// <param name="databuff">CLDataGLMstContデータホルダー</param>
		/// <param name="bulkcopy">マッピング情報を設定するSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstCont[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// Dispatch works as for GLMstComTyp: the element type picks this overload, and the
			// GLMstCont mapping is applied regardless of the array's contents.
			SetBulkCopyColumnMappingForGLMstCont (bulkcopy);
		}

		/// <summary>
		/// SqlBulkCopyクラスオブジェクトにテーブルGLMstCont向けカラムマッピング情報を設定する
		/// </summary>
		/// <param name="bulkcopy">マッピング情報を設定するSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLMstCont (CLDbSqlBulkCopy bulkcopy)
		{
			// This name matches the DataTable built by both GLMstCont builders, so either table
			// can be written with this mapping.
			bulkcopy.DestinationTableName = "GLMstCont";

			// There are 41 pairs, one for each column the GLMstCont builders declare, in the same
			// order. Adding a column to the builders without adding a pair here leaves that column
			// unmapped.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("ContCD", "ContCD"), new KeyValuePair<string, string>("StartDT", "StartDT"), new KeyValuePair<string, string>("EndDT", "EndDT"), new KeyValuePair<string, string>("Can", "Can"), new KeyValuePair<string, string>("ContANM", "ContANM"), new KeyValuePair<string, string>("ContPNM", "ContPNM"), new KeyValuePair<string, string>("ContFNM", "ContFNM"), new KeyValuePair<string, string>("ContStyle", "ContStyle"), new KeyValuePair<string, string>("ContTyp", "ContTyp"), new KeyValuePair<string, string>("ContGrCD", "ContGrCD"), new KeyValuePair<string, string>("LblFmtTyp", "LblFmtTyp"), new KeyValuePair<string, string>("ContTopics", "ContTopics"), new KeyValuePair<string, string>("CapCol", "CapCol"), new KeyValuePair<string, string>("DefArr", "DefArr"), new KeyValuePair<string, string>("Cap", "Cap"), new KeyValuePair<string, string>("Rot", "Rot"), new KeyValuePair<string, string>("LblOutputCnt", "LblOutputCnt"), new KeyValuePair<string, string>("LblCntMax", "LblCntMax"), new KeyValuePair<string, string>("NextLblOutFlg", "NextLblOutFlg"), new KeyValuePair<string, string>("LblRef", "LblRef"), new KeyValuePair<string, string>("ListOutFlg", "ListOutFlg"), new KeyValuePair<string, string>("LblCom", "LblCom"), new KeyValuePair<string, string>("VolCalTyp", "VolCalTyp"), new KeyValuePair<string, string>("MaxVol", "MaxVol"), new KeyValuePair<string, string>("MinVol", "MinVol"), new KeyValuePair<string, string>("DeadVol", "DeadVol"), new KeyValuePair<string, string>("Deci", "Deci"), new KeyValuePair<string, string>("HisSnd", "HisSnd"), new KeyValuePair<string, string>("AnaContID", "AnaContID"), new KeyValuePair<string, string>("AnaIDAssign", "AnaIDAssign"), new KeyValuePair<string, string>("DispCD", "DispCD"), new KeyValuePair<string, string>("DispEmgCD", "DispEmgCD"), new KeyValuePair<string, string>("DispStrageCD", "DispStrageCD"), new KeyValuePair<string, string>("ImageURL", "ImageURL"), new KeyValuePair<string, string>("UpSeq", "UpSeq"), new KeyValuePair<string, string>("UpDTTM", "UpDTTM"), new KeyValuePair<string, string>("UpPC", "UpPC"), new KeyValuePair<string, string>("UpStaff", "UpStaff"), new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"), new KeyValuePair<string, string>("MakePC", "MakePC"), new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
			);
		}

		/// <summary>
		/// CLDataGLMstContGrデータホルダーをもとにしたDataTableクラスオブジェクト作成
		/// </summary>
		/// <param name="databuff">CLDataGLMstContGrデータホルダー</param>
		/// <returns>作成したDataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert (this CLDataGLMstContGr[] databuff)
		{
			// The table carries the name GLMstContGr, the same name set as DestinationTableName by
			// SetBulkCopyColumnMappingForGLMstContGr.
			DataTable lret_datatable = new DataTable("GLMstContGr");
			// ContGrCD is the only column that rejects DBNull; its 3-character limit is enforced
			// when a row is added.
			lret_datatable.Columns.Add(new DataColumn("ContGrCD", typeof(System.String)) {AllowDBNull = (false), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("Can", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContGrANM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("ContGrNM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (32)});
			lret_datatable.Columns.Add(new DataColumn("CntID", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (3)});
			// The six audit columns here have the same names and types as in the GLMstCont tables,
			// and the stamped overload fills them in the same way.
			lret_datatable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});

			// Holds only the sized copy of the element being added in the current pass.
			CLDataGLMstContGr data_firm;
			foreach (CLDataGLMstContGr data_table in databuff)
			{
				// Values are taken from the sized copy this call returns, so a string longer than
				// its MaxLength, such as 11 characters for the 10-character ContGrANM, does not
				// reach Rows.Add unchanged.
				data_firm = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl (data_table);

				// The 12 values are given in the column order declared above; an empty array
				// returns the table with no rows, and a null array throws from the foreach.
				lret_datatable.Rows.Add
				(
					data_firm.ContGrCD, data_firm.Can, data_firm.ContGrANM, data_firm.ContGrNM, data_firm.CntID, data_firm.UpSeq, data_firm.UpDTTM, data_firm.UpPC, data_firm.UpStaff, data_firm.MakeDTTM, data_firm.MakePC, data_firm.MakeStaff
				);
			}

			// One row is returned per array element, in array order.
			return lret_datatable;

		}

		/// <summary>
		/// データベース登録保存情報付きのCLDataGLMstContGrデータホルダーをもとにしたDataTableクラスオブジェクト作成(データベース側の更新時間・担当者情報を利用)
		/// </summary>
		/// <param name="databuff">CLDataGLMstContGrデータホルダー</param>
		/// <param name="updttm">更新時刻</param>
		/// <param name="uppc">更新PC</param>
		/// <param name="upstaff">更新担当者</param>
		/// <returns>作成したDataTableオブジェクト</returns>
		public static DataTable ToDataTableForBulkInsert (this CLDataGLMstContGr[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// The column list repeats the one in the two-argument GLMstContGr builder, and the two
			// must stay identical so that both tables fit the same mapping.
			DataTable lret_datatable = new DataTable("GLMstContGr");
			lret_datatable.Columns.Add(new DataColumn("ContGrCD", typeof(System.String)) {AllowDBNull = (false), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("Can", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (1)});
			lret_datatable.Columns.Add(new DataColumn("ContGrANM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (10)});
			lret_datatable.Columns.Add(new DataColumn("ContGrNM", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (32)});
			lret_datatable.Columns.Add(new DataColumn("CntID", typeof(System.String)) {AllowDBNull = (true), AutoIncrement = (false), MaxLength = (3)});
			lret_datatable.Columns.Add(new DataColumn("UpSeq", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpPC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("UpStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeDTTM", typeof(System.DateTime)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakePC", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});
			lret_datatable.Columns.Add(new DataColumn("MakeStaff", typeof(System.Int32)) {AllowDBNull = (true), AutoIncrement = (false)});

			CLDataGLMstContGr data_firm;
			// Elements are processed in array order, so row order in the table follows the input
			// order.
			foreach (CLDataGLMstContGr data_table in databuff)
			{
				// Strings are sized before the row is added, just as in the two-argument builder.
				data_firm = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl (data_table);
				// The last seven values come from the arguments rather than the element: UpSeq 0,
				// then updttm, uppc and upstaff for the update columns and again for the creation
				// columns, so each row's Make fields equal its Up fields.
				lret_datatable.Rows.Add
				(
					data_firm.ContGrCD, data_firm.Can, data_firm.ContGrANM, data_firm.ContGrNM, data_firm.CntID, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
				);
			}

			// The returned table is ready for a bulk copy that has the GLMstContGr mapping
			// applied.
			return lret_datatable;

		}

		/// <summary>
		/// SqlBulkCopyクラスオブジェクトにマッピング情報を設定する
		/// </summary>
		/// <param name="databuff">CLDataGLMstContGrデータホルダー</param>
		/// <param name="bulkcopy">マッピング情報を設定するSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstContGr[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// This overload is chosen by the CLDataGLMstContGr element type and sets the
			// GLMstContGr mapping; the array's contents do not change the result.
			SetBulkCopyColumnMappingForGLMstContGr (bulkcopy);
		}

		/// <summary>
		/// SqlBulkCopyクラスオブジェクトにテーブルGLMstContGr向けカラムマッピング情報を設定する
		/// </summary>
		/// <param name="bulkcopy">マッピング情報を設定するSqlBulkCopyオブジェクト</param>
		public static void SetBulkCopyColumnMappingForGLMstContGr (CLDbSqlBulkCopy bulkcopy)
		{
			// This name matches the DataTable name used by both GLMstContGr builders.
			bulkcopy.DestinationTableName = "GLMstContGr";

			// There are 12 pairs, one for each column the GLMstContGr builders declare, each
			// naming the same column on both sides. A column added to the builders needs a
			// matching pair here to be copied.
			bulkcopy.SetBulkCopyColumnMapping(
				new KeyValuePair<string, string>("ContGrCD", "ContGrCD"), new KeyValuePair<string, string>("Can", "Can"), new KeyValuePair<string, string>("ContGrANM", "ContGrANM"), new KeyValuePair<string, string>("ContGrNM", "ContGrNM"), new KeyValuePair<string, string>("CntID", "CntID"), new KeyValuePair<string, string>("UpSeq", "UpSeq"), new KeyValuePair<string, string>("UpDTTM", "UpDTTM"), new KeyValuePair<string, string>("UpPC", "UpPC"), new KeyValuePair<string, string>("UpStaff", "UpStaff"), new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"), new KeyValuePair<string, string>("MakePC", "MakePC"), new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
			);

		}

	}
}
