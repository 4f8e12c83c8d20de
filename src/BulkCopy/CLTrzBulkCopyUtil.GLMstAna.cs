/*
 * Converts a CLDataGLMstAna array into a DataTable shaped like the GLMstAna table, with 27
 * columns. Each element first goes through
 * CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and its result fills one row by column
 * position. Unlike the other tables in this class, GLMstAna gets only this one overload, which
 * copies the element's own audit fields as they are.
 */
using System;
using System.Data;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// データ情報 DataTable。
		/// </summary>
		/// <param name="databuff">CLDataGLMstAna クラスの配列。</param>
		/// <returns>
		/// データ情報 DataTable (GLMstAna)。
		/// </returns>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLMstAna[] databuff)
		{
			// instance create
			DataTable dt = new DataTable("GLMstAna");

			// make schema
			dt.Columns.Add(new DataColumn("AnaCD", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
			// AnaCD and AnaSeq are the only columns that refuse DBNull. Both are strings, four and
			// two characters long at most, and a longer value makes Rows.Add throw.
			dt.Columns.Add(new DataColumn("AnaSeq", typeof(string)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("AnaNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			dt.Columns.Add(new DataColumn("OnlProtocolCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 6 });
			dt.Columns.Add(new DataColumn("WSCD", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 4 });
			dt.Columns.Add(new DataColumn("MatRule", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			// WsSeqInterval, BarStartPos, BarLen, DeviceID and the audit numbers are int columns,
			// for which MaxLength does not apply.
			dt.Columns.Add(new DataColumn("WsSeqInterval", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("AnaSnd", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("ModuleNMSpace", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("ModuleNM", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 64 });
			dt.Columns.Add(new DataColumn("Description", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			dt.Columns.Add(new DataColumn("BarDidit", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("BarStartPos", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("BarLen", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			dt.Columns.Add(new DataColumn("OnlErrMode", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			dt.Columns.Add(new DataColumn("DeviceID", typeof(int)) { AllowDBNull = true, AutoIncrement = false });
			dt.Columns.Add(new DataColumn("ReOpen", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			dt.Columns.Add(new DataColumn("Rcv1", typeof(string)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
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
				// The row is filled from this returned object rather than from adat2. A null
				// databuff throws at the foreach, and an empty array yields a table with the
				// schema and no rows.
				var adat = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(adat2);
				// Twenty-seven values are assigned by position, so inserting a column above means
				// inserting its value at the same index here.
				dt.Rows.Add(new object[]{
					adat.AnaCD, adat.AnaSeq, adat.Can, adat.AnaNM, adat.OnlProtocolCD, adat.WSCD, adat.MatRule, adat.WsSeqInterval, adat.AnaSnd, adat.ModuleNMSpace, adat.ModuleNM, adat.Description, adat.BarDidit, adat.BarStartPos, adat.BarLen, adat.Rsv1, adat.OnlErrMode, adat.DeviceID, adat.ReOpen, adat.Rcv1, adat.UpSeq, adat.UpDTTM, adat.UpPC, adat.UpStaff, adat.MakeDTTM, adat.MakePC, adat.MakeStaff
				});
			}

			// result
			return dt;
		}
	}
}
