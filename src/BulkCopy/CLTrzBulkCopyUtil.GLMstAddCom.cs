/*
 * Turns CLDataGLMstAddCom arrays into DataTables laid out like the GLMstAddCom table, and supplies
 * the matching bulk-copy column mapping. Each element first passes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and the returned object fills one row
 * by column position. One ToDataTableForBulkInsert overload copies the element's own audit fields.
 * The other overload replaces those fields with a caller-given time, PC and staff, and resets
 * UpSeq to 0. The mapping pairs each DataTable column with a destination column of the same name,
 * so the schema built here and the mapping list must stay in step.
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
		/// <param name="databuff">CLDataGLMstAddCom クラスの配列。</param>
		/// <returns>
		/// データ情報 DataTable (GLMstAddCom)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAddCom[] databuff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAddCom");

			// make schema
			dt.Columns.Add(new DataColumn("AddComCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
			// AddComCD is the only column here that refuses DBNull. A string longer than its
			// column's MaxLength is rejected when the row is added, so Rows.Add throws an
			// ArgumentException instead of storing it.
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AddCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("AddComA", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			dt.Columns.Add(new DataColumn("ReexmCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("ReexmAddComCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			// MaxLength applies only to string columns, so the int and DateTime columns from here
			// on carry no length limit.
			dt.Columns.Add(new DataColumn("ForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("BackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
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
				// The row is filled from the object that ToMakeDBFieldSizeStringTbl returns, not
				// from adat2 itself. A null databuff makes the foreach throw. An empty array
				// yields a table with the full schema and no rows.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// Values are matched to columns by position, not by name. This array must list the
				// fields in the same order as the Columns.Add calls above: 15 columns, 15 values.
				dt.Rows.Add(new object[]{
					adat.AddComCD, adat.Can, adat.AddCom, adat.AddComA, adat.ReexmCom, adat.ReexmAddComCD, adat.ForeColID, adat.BackColID, adat.UpSeq, adat.UpDTTM, adat.UpPC, adat.UpStaff, adat.MakeDTTM, adat.MakePC, adat.MakeStaff
				});
			}

			// result
			return dt;
		}

		/// <summary>
		/// 処理日時、PCコード、作業者コードが指定されたデータ情報 DataTable。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddCom クラスの配列。</param>
		/// <param name="updttm">更新日時。</param>
		/// <param name="uppc">更新PC。</param>
		/// <param name="upstaff">更新作業者。</param>
		/// <returns>
		/// 処理日時、PCコード、作業者コードが指定されたデータ情報 DataTable (GLMstAddCom)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAddCom[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAddCom");

			// make schema
			dt.Columns.Add(new DataColumn("AddComCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AddCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("AddComA", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			dt.Columns.Add(new DataColumn("ReexmCom", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("ReexmAddComCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			dt.Columns.Add(new DataColumn("ForeColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("BackColID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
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
				// Each element is prepared the same way as in the overload above; only the audit
				// columns are filled differently.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// The element's own UpSeq and audit fields are ignored. For example, updttm 10:00,
				// uppc 5 and upstaff 7 give every row UpSeq 0, UpDTTM and MakeDTTM 10:00, UpPC and
				// MakePC 5, and UpStaff and MakeStaff 7, so the update and creation stamps are
				// identical.
				dt.Rows.Add(new object[]{
					adat.AddComCD, adat.Can, adat.AddCom, adat.AddComA, adat.ReexmCom, adat.ReexmAddComCD, adat.ForeColID, adat.BackColID, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
				});
			}

			// result
			return dt;
		}

		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddCom クラスの配列。</param>
		/// <param name="bulkcopy">bulkcopy インスタンス。</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstAddCom[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// databuff is never read here. It only lets the GLMstAddCom mapping be chosen from the
			// array's element type through an extension call.
			SetBulkCopyColumnMappingForGLMstAddCom(bulkcopy);
		}

		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// コメント情報 (GLMstAddCom)。
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLMstAddCom(CLDbSqlBulkCopy bulkcopy)
		{
			bulkcopy.DestinationTableName = "GLMstAddCom";
			// Pairs are source name then destination name, and they are identical here. The
			// fifteen columns built by ToDataTableForBulkInsert above therefore line up one for
			// one with this list.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
				new KeyValuePair<string, string>("AddComCD", "AddComCD"),
				new KeyValuePair<string, string>("Can", "Can"),
				new KeyValuePair<string, string>("AddCom", "AddCom"),
				new KeyValuePair<string, string>("AddComA", "AddComA"),
				new KeyValuePair<string, string>("ReexmCom", "ReexmCom"),
				new KeyValuePair<string, string>("ReexmAddComCD", "ReexmAddComCD"),
				new KeyValuePair<string, string>("ForeColID", "ForeColID"),
				new KeyValuePair<string, string>("BackColID", "BackColID"),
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
