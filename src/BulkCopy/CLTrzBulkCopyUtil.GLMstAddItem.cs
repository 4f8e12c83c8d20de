/*
 * Converts CLDataGLMstAddItem arrays into DataTables shaped like the GLMstAddItem table, and
 * supplies the bulk-copy mapping for that table. Each element goes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and the result fills one row by column
 * position. One overload carries over each element's audit fields. The other overload writes a
 * single caller-given time, PC and staff into both the update and creation columns, with UpSeq
 * fixed at 0. The mapping uses the same names as the DataTable columns, so both lists must change
 * together.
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
		/// データ情報 DataTable。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddItem クラスの配列。</param>
		/// <returns>
		/// データ情報 DataTable (GLMstAddItem)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAddItem[] databuff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAddItem");

			// make schema
			dt.Columns.Add(new DataColumn("RuleID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
			// RuleID is the only column that refuses DBNull. Strings longer than a column's
			// MaxLength make Rows.Add throw an ArgumentException.
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("RuleNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("AddItem", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("InpRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// XmlRule has no MaxLength set, so it keeps the DataColumn default of -1 and accepts
			// strings of any length.
			dt.Columns.Add(new DataColumn("XmlRule", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

			// make data
			foreach (var adat2 in databuff)
			{
				// The row uses the object returned here, not adat2 directly. A null databuff
				// throws at the foreach, and an empty array gives the schema with no rows.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// Thirteen values, assigned by position, so their order must match the Columns.Add
				// calls above.
				dt.Rows.Add(new object[]{
					adat.RuleID, adat.Can, adat.RuleNM, adat.AddItem, adat.InpRslt, adat.XmlRule, adat.UpSeq, adat.UpDTTM, adat.UpPC, adat.UpStaff, adat.MakeDTTM, adat.MakePC, adat.MakeStaff
				});
			}

			// result
			return dt;
		}

		/// <summary>
		/// 処理日時、PCコード、作業者コードが指定されたデータ情報 DataTable。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddItem クラスの配列。</param>
		/// <param name="updttm">更新日時。</param>
		/// <param name="uppc">更新PC。</param>
		/// <param name="upstaff">更新作業者。</param>
		/// <returns>
		/// 処理日時、PCコード、作業者コードが指定されたデータ情報 DataTable (GLMstAddItem)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAddItem[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAddItem");

			// make schema
			dt.Columns.Add(new DataColumn("RuleID", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("RuleNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("AddItem", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("InpRslt", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("XmlRule", typeof(string)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpSeq", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpPC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("UpStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakePC", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(int)) { AllowDBNull = true, AutoIncrement = false });

			// make data
			foreach (var adat2 in databuff)
			{
				// Each element is prepared as in the overload above.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// The element's own audit data is dropped. For example, updttm 14:00, uppc 3 and
				// upstaff 21 give each row UpSeq 0, UpDTTM and MakeDTTM 14:00, UpPC and MakePC 3,
				// and UpStaff and MakeStaff 21.
				dt.Rows.Add(new object[]{
					adat.RuleID, adat.Can, adat.RuleNM, adat.AddItem, adat.InpRslt, adat.XmlRule, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
				});
			}

			// result
			return dt;
		}

		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddItem クラスの配列。</param>
		/// <param name="bulkcopy">bulkcopy インスタンス。</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstAddItem[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// databuff is not read; it only picks the GLMstAddItem mapping through its element
			// type as an extension call.
			SetBulkCopyColumnMappingForGLMstAddItem(bulkcopy);
		}

		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// 追加項目情報 (GLMstAddItem)。
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLMstAddItem(CLDbSqlBulkCopy bulkcopy)
		{
			bulkcopy.DestinationTableName = "GLMstAddItem";
			// Each pair is the source name then the destination name, identical here, and covers
			// the same thirteen columns that the DataTable builders add.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
				new KeyValuePair<string, string>("RuleID", "RuleID"),
				new KeyValuePair<string, string>("Can", "Can"),
				new KeyValuePair<string, string>("RuleNM", "RuleNM"),
				new KeyValuePair<string, string>("AddItem", "AddItem"),
				new KeyValuePair<string, string>("InpRslt", "InpRslt"),
				new KeyValuePair<string, string>("XmlRule", "XmlRule"),
				new KeyValuePair<string, string>("UpSeq", "UpSeq"),
				new KeyValuePair<string, string>("UpDTTM", "UpDTTM"),
				new KeyValuePair<string, string>("UpPC", "UpPC"),
				new KeyValuePair<string, string>("UpStaff", "UpStaff"),
				new KeyValuePair<string, string>("MakeDTTM", "MakeDTTM"),
				new KeyValuePair<string, string>("MakePC", "MakePC"),
				new KeyValuePair<string, string>("MakeStaff", "MakeStaff")
			});
		}
	}
}
