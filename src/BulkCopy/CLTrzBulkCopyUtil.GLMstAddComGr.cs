/*
 * Turns CLDataGLMstAddComGr arrays into DataTables shaped like the GLMstAddComGr table, and
 * provides its bulk-copy column mapping. Every element passes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl before its values are placed into a row
 * by position. The first ToDataTableForBulkInsert overload keeps the element's audit fields. The
 * second overload stamps all rows with one caller-given time, PC and staff, and sets UpSeq to 0.
 * Column names in the DataTable and in the mapping are identical, so adding or renaming a column
 * means editing both schemas and the mapping together.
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
		/// <param name="databuff">CLDataGLMstAddComGr クラスの配列。</param>
		/// <returns>
		/// データ情報 DataTable (GLMstAddComGr)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAddComGr[] databuff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAddComGr");

			// make schema
			dt.Columns.Add(new DataColumn("AddComGrCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
			// AddComGrCD and InpKey are the only columns that refuse DBNull. InpKey's
			// ten-character limit, like every MaxLength here, is checked when the row is added,
			// and a longer string makes Rows.Add throw.
			dt.Columns.Add(new DataColumn("InpKey", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AddComGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("PermitFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AddComCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
			// From UpSeq onward come the audit columns: a sequence number, then the update time,
			// PC and staff, then the creation time, PC and staff.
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
				// Rows are built from the object this call returns rather than from adat2. A null
				// databuff throws at the foreach, and an empty array returns the schema with zero
				// rows.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// The thirteen values must follow the order of the thirteen Columns.Add calls
				// above, because Rows.Add assigns by position.
				dt.Rows.Add(new object[]{
					adat.AddComGrCD, adat.InpKey, adat.Can, adat.AddComGrNM, adat.PermitFlg, adat.AddComCD, adat.UpSeq, adat.UpDTTM, adat.UpPC, adat.UpStaff, adat.MakeDTTM, adat.MakePC, adat.MakeStaff
				});
			}

			// result
			return dt;
		}

		/// <summary>
		/// 処理日時、PCコード、作業者コードが指定されたデータ情報 DataTable。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddComGr クラスの配列。</param>
		/// <param name="updttm">更新日時。</param>
		/// <param name="uppc">更新PC。</param>
		/// <param name="upstaff">更新作業者。</param>
		/// <returns>
		/// 処理日時、PCコード、作業者コードが指定されたデータ情報 DataTable (GLMstAddComGr)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAddComGr[] databuff, DateTime updttm, int uppc, int upstaff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAddComGr");

			// make schema
			dt.Columns.Add(new DataColumn("AddComGrCD", typeof(int)) { AllowDBNull = false, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("InpKey", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 10 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AddComGrNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("PermitFlg", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AddComCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 2 });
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
				// Elements are prepared exactly as in the first overload.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// Here the element's UpSeq and audit fields are replaced. With updttm 09:30, uppc
				// 2 and upstaff 15, every row gets UpSeq 0, 09:30 in both UpDTTM and MakeDTTM, 2
				// in UpPC and MakePC, and 15 in UpStaff and MakeStaff.
				dt.Rows.Add(new object[]{
					adat.AddComGrCD, adat.InpKey, adat.Can, adat.AddComGrNM, adat.PermitFlg, adat.AddComCD, 0, updttm, uppc, upstaff, updttm, uppc, upstaff
				});
			}

			// result
			return dt;
		}

		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAddComGr クラスの配列。</param>
		/// <param name="bulkcopy">bulkcopy インスタンス。</param>
		public static void SetBulkCopyColumnMapping(this CLDataGLMstAddComGr[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// The array is not read; its element type only selects this overload so the call can
			// be made on the data itself.
			SetBulkCopyColumnMappingForGLMstAddComGr(bulkcopy);
		}

		/// <summary>
		/// CLDbSqlBulkCopy。
		/// バルク コピー 操作 先で提供されるデータソースに対し、マッピング定義を行います。
		/// コメントグループ情報 (GLMstAddComGr)。
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLMstAddComGr(CLDbSqlBulkCopy bulkcopy)
		{
			bulkcopy.DestinationTableName = "GLMstAddComGr";
			// Source and destination names match pairwise, mirroring the thirteen columns that
			// ToDataTableForBulkInsert creates above.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<string, string>[] {
				new KeyValuePair<string, string>("AddComGrCD", "AddComGrCD"),
				new KeyValuePair<string, string>("InpKey", "InpKey"),
				new KeyValuePair<string, string>("Can", "Can"),
				new KeyValuePair<string, string>("AddComGrNM", "AddComGrNM"),
				new KeyValuePair<string, string>("PermitFlg", "PermitFlg"),
				new KeyValuePair<string, string>("AddComCD", "AddComCD"),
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
