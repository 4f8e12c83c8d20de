/*
 * Turns arrays of PFCntDmyID, PFCntPPID, PFDatJID and PFDatPat records into DataTables shaped for
 * bulk insert, and sets up a CLDbSqlBulkCopy with the matching destination table and column
 * mapping. Each ToDataTableForBulkInsert first builds the typed columns. It then passes every
 * record through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl and adds the returned
 * object's values as one row, in column order. The PFDatJID and PFDatPat overloads that take
 * updttm, uppc and upstaff replace the record's update and creation fields with those arguments
 * and set UpSeq to 0. The mapping methods name the same columns as the table builders, so both
 * sides must change together.
 */
using System;
using Talnovan.LRP.DB;
using System.Data;
using System.Collections.Generic;

namespace Talnovan.LRP.Trz.BulkCopy {
	public static partial class CLTrzBulkCopyUtil {
		#region ToDataTableForBulkInsert(A)
		/// <summary>PFCntDmyID</summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFCntDmyID[] databuff,
			DateTime updttm, Int32 uppc, Int32 upstaff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFCntDmyID");
			// Columns are added in the order the row arrays below fill them. MaxLength 1 makes the
			// DataTable throw an ArgumentException if a longer PIDTyp string is assigned, and
			// AllowDBNull false rejects a row whose PIDTyp ends up as DBNull.
			dt.Columns.Add(new DataColumn("PIDTyp", typeof(string)) { AllowDBNull=false, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			// DmyID may be DBNull, and no length limit applies because MaxLength only constrains
			// string columns.
			dt.Columns.Add(new DataColumn("DmyID", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});

			// Rows follow the order of databuff. An empty array yields a table with both columns
			// and no rows, while a null array throws NullReferenceException at the foreach.
			foreach (CLDataPFCntDmyID data in databuff) {

				/* データベース・フィールドサイズ、桁数超過対策 */
				CLDataPFCntDmyID strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// Values are matched to columns by position, so this array must list PIDTyp then
				// DmyID, the order the columns were added. Values are read from the object
				// returned by the size check, not from the loop variable.
				dt.Rows.Add(new object[] {
				strData.PIDTyp, 
				strData.DmyID/* 「DmyID」は挿入対象Column */});
			}

			// The table name equals the DestinationTableName set in
			// SetBulkCopyColumnMappingForPFCntDmyID, and the column names equal the mapping's
			// source names.
			return dt;
		}
		#endregion
		#region ToDataTableForBulkInsert(B)
		#region CLDataPFCntDmyID
		/// <summary>
		/// Extension form that lets a caller pick the mapping by the array's element type. databuff
		/// itself is not read, so an empty array gives the same result as a full one.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataPFCntDmyID[] databuff,
			CLDbSqlBulkCopy bulkcopy) {

			SetBulkCopyColumnMappingForPFCntDmyID(bulkcopy);
		}
		#endregion
		#region PFCntDmyID
		public static void SetBulkCopyColumnMappingForPFCntDmyID(CLDbSqlBulkCopy bulkcopy) {
			// Sets the target table before the mapping is applied; the name matches the DataTable
			// built for PFCntDmyID.
			bulkcopy.DestinationTableName = "PFCntDmyID";
			//「元の名前」、「データベース用の名前」。
			var colmap = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("PIDTyp","PIDTyp")
				, new KeyValuePair<string, string>("DmyID","DmyID")
				};
			// If a column is added to or renamed in ToDataTableForBulkInsert for this type, the
			// same change is needed in these pairs.
			bulkcopy.SetBulkCopyColumnMapping(colmap);
		}
		#endregion
		#endregion

		#region ToDataTableForBulkInsert(A)
		#region CLDataPFCntPPID
		/// <summary>
		/// Copies each record's PPID and CntID as they stand after the size check; no
		/// caller-supplied values are involved.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFCntPPID[] databuff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFCntPPID");
			// PPID is a string column limited to three characters and may not be DBNull. A longer
			// value throws ArgumentException when the row is added.
			dt.Columns.Add(new DataColumn("PPID", typeof(string)) { AllowDBNull=false, AutoIncrement=false, MaxLength = 3/* 挿入対象Column桁数 */});
			// CntID is a nullable 64-bit integer column.
			dt.Columns.Add(new DataColumn("CntID", typeof(Int64)) { AllowDBNull=true, AutoIncrement=false});
			// An empty array returns a two-column table with zero rows.
			foreach (CLDataPFCntPPID data in databuff) {
				CLDataPFCntPPID strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// The order must stay PPID, CntID to match the columns.
				dt.Rows.Add(new object[] { strData.PPID, strData.CntID});
			}
			return dt;
		}
		#endregion
		/// <summary>PFCntPPID</summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFCntPPID[] databuff,
			DateTime updttm, Int32 uppc, Int32 upstaff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFCntPPID");
			// Builds the same two columns and the same row values as the one-argument overload for
			// PFCntPPID.
			dt.Columns.Add(new DataColumn("PPID", typeof(string)) { AllowDBNull=false, AutoIncrement=false, MaxLength = 3/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("CntID", typeof(Int64)) { AllowDBNull=true, AutoIncrement=false});

			// Each record goes through the size check before its values are read, and the row
			// takes its values from the returned object.
			foreach (CLDataPFCntPPID data in databuff) {

				/* データベース・フィールドサイズ、桁数超過対策 */
				CLDataPFCntPPID strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// Two positional values: PPID, then CntID.
				dt.Rows.Add(new object[] {
				strData.PPID, 
				strData.CntID/* 「CntID」は挿入対象Column */});
			}

			// The table name matches the DestinationTableName set in
			// SetBulkCopyColumnMappingForPFCntPPID.
			return dt;
		}
		#endregion
		#region ToDataTableForBulkInsert(B)
		#region CLDataPFCntPPID
		/// <summary>
		/// Only delegates. databuff is not read and serves to select this overload by element type.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataPFCntPPID[] databuff,
			CLDbSqlBulkCopy bulkcopy) {

			SetBulkCopyColumnMappingForPFCntPPID(bulkcopy);
		}
		#endregion
		#region PFCntPPID
		/// <summary>
		/// Can be called directly when no PFCntPPID array is at hand.
		/// </summary>
		public static void SetBulkCopyColumnMappingForPFCntPPID(CLDbSqlBulkCopy bulkcopy) {
			// Must equal the DataTable name "PFCntPPID" so the built rows and the target table
			// agree.
			bulkcopy.DestinationTableName = "PFCntPPID";
			//「元の名前」、「データベース用の名前」。
			var colmap = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("PPID","PPID")
				, new KeyValuePair<string, string>("CntID","CntID")
				};
			// Both names in each pair are the same, so the mapping stays valid only while the
			// DataTable keeps these exact column names.
			bulkcopy.SetBulkCopyColumnMapping(colmap);
		}
		#endregion
		#endregion

		#region ToDataTableForBulkInsert(A)
		#region CLDataPFDatJID
		/// <summary>
		/// Copies every field of each record, including its own UpSeq, update and creation values,
		/// so whatever the records carry goes into the rows unchanged. The overload below stamps
		/// those fields instead.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFDatJID[] databuff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFDatJID");
			// JID and RID are the only two columns here that reject DBNull; all the others accept
			// it.
			dt.Columns.Add(new DataColumn("JID", typeof(Int64)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull=false, AutoIncrement=false});
			// Can is a one-character string, and anything longer throws when assigned.
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("SYS", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("SubSYS", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			// The update and creation columns follow UpSeq, and the row arrays fill them in this
			// order: UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff.
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			// Each record passes through the size check first. An empty array yields the twelve
			// columns and no rows.
			foreach (CLDataPFDatJID data in databuff) {
				CLDataPFDatJID strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// Twelve values in column order. Inserting or moving a field here without the same
				// change to the columns above puts values under the wrong column, or fails when a
				// value cannot be converted to the column's type.
				dt.Rows.Add(new object[] { strData.JID, strData.RID, strData.Can, strData.SYS, strData.SubSYS, strData.UpSeq, strData.UpDTTM, strData.UpPC, strData.UpStaff, strData.MakeDTTM, strData.MakePC, strData.MakeStaff});
			}
			// The name matches the destination set in SetBulkCopyColumnMappingForPFDatJID.
			return dt;
		}
		#endregion
		/// <summary>PFDatJID</summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFDatJID[] databuff,
			DateTime updttm, Int32 uppc, Int32 upstaff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFDatJID");
			// Same twelve columns as the one-argument overload; only the row values for the last
			// seven columns differ.
			dt.Columns.Add(new DataColumn("JID", typeof(Int64)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("RID", typeof(Int64)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("SYS", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("SubSYS", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});

			// All rows from one call get the same stamp, because the arguments are used unchanged
			// inside the loop.
			foreach (CLDataPFDatJID data in databuff) {

				/* データベース・フィールドサイズ、桁数超過対策 */
				CLDataPFDatJID strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// The first five values come from the record and the rest from the caller. For
				// example, a call with uppc 5 and upstaff 12 gives every row UpSeq 0, UpPC and
				// MakePC 5, UpStaff and MakeStaff 12, and the same updttm in UpDTTM and MakeDTTM,
				// whatever the record held.
				dt.Rows.Add(new object[] {
				strData.JID, 
				strData.RID, 
				strData.Can, 
				strData.SYS, 
				strData.SubSYS, 
				0/* プログラムセット 0 */, 
				updttm/*「UpDTTM」は呼出し元の「updttm」を使用*/, 
				uppc/*「UpPC」は呼出し元の「uppc」を使用*/, 
				upstaff/*「UpStaff」は呼出し元の「upstaff」を使用*/, 
				updttm/*「MakeDTTM」は呼出し元の「updttm」を使用*/, 
				uppc/*「MakePC」は呼出し元の「uppc」を使用*/, 
				upstaff/*「MakeStaff」は呼出し元の「upstaff」を使用*/});
			}

			// The name matches the destination used by the PFDatJID mapping.
			return dt;
		}
		#endregion
		#region ToDataTableForBulkInsert(B)
		#region CLDataPFDatJID
		/// <summary>
		/// Delegates only; the array is not read.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataPFDatJID[] databuff,
			CLDbSqlBulkCopy bulkcopy) {

			SetBulkCopyColumnMappingForPFDatJID(bulkcopy);
		}
		#endregion
		#region PFDatJID
		/// <summary>
		/// Maps all twelve PFDatJID columns, including the six stamped ones, so the values set by
		/// either table builder are covered by the mapping.
		/// </summary>
		public static void SetBulkCopyColumnMappingForPFDatJID(CLDbSqlBulkCopy bulkcopy) {
			// Matches the DataTable name "PFDatJID".
			bulkcopy.DestinationTableName = "PFDatJID";
			//「元の名前」、「データベース用の名前」。
			var colmap = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("JID","JID")
				, new KeyValuePair<string, string>("RID","RID")
				, new KeyValuePair<string, string>("Can","Can")
				, new KeyValuePair<string, string>("SYS","SYS")
				, new KeyValuePair<string, string>("SubSYS","SubSYS")
				, new KeyValuePair<string, string>("UpSeq","UpSeq")
				, new KeyValuePair<string, string>("UpDTTM","UpDTTM")
				, new KeyValuePair<string, string>("UpPC","UpPC")
				, new KeyValuePair<string, string>("UpStaff","UpStaff")
				, new KeyValuePair<string, string>("MakeDTTM","MakeDTTM")
				, new KeyValuePair<string, string>("MakePC","MakePC")
				, new KeyValuePair<string, string>("MakeStaff","MakeStaff")
				};
			// Keep the twelve pairs in step with the twelve columns built for PFDatJID, because a
			// column left out here is not covered by the mapping.
			bulkcopy.SetBulkCopyColumnMapping(colmap);
		}
		#endregion
		#endregion

		#region ToDataTableForBulkInsert(A)
		#region CLDataPFDatPat
		/// <summary>
		/// Builds the thirty-seven-column PFDatPat table and copies every record field, the update
		/// and creation fields included, unchanged after the size check.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFDatPat[] databuff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFDatPat");
			// PPID here is a 64-bit integer. Together with PPIDSeq it forms the pair of columns
			// that reject DBNull.
			dt.Columns.Add(new DataColumn("PPID", typeof(Int64)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("PPIDSeq", typeof(Int32)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			// String columns carry per-column length limits, for example 10 for FacilitiesCD, 14
			// for PID, 64 for the name fields and 512 for Info. Each limit is checked when a row
			// is added and throws ArgumentException if exceeded.
			dt.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 10/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PIDTyp", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PID", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 14/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("NicTyp", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PNMKana", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PNM", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("RealPNMKana", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("RealPNM", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Sex", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			// BirthDT is held as a string of at most eight characters, not as a date, while
			// DeathDTTM below is a DateTime column.
			dt.Columns.Add(new DataColumn("BirthDT", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 8/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("ABO", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Rh", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("KarteNO", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 16/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("ResidentID", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 11/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("AliveTyp", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("DeathDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("ParentPID", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 14/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("OccuCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 4/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("RaceCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 4/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("NatCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 4/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Info", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 512/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			// InfoImage is a byte array column. MaxLength has no effect on non-string columns, so
			// the table does not limit its size.
			dt.Columns.Add(new DataColumn("InfoImage", typeof(byte[])) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("SndFlg", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Snd", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("SndEx", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 128/* 挿入対象Column桁数 */});
			// From UpSeq on, the last seven columns hold the sequence, update and creation values,
			// in the order the row arrays fill them.
			dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			// An empty array yields all thirty-seven columns with no rows.
			foreach (CLDataPFDatPat data in databuff) {
				CLDataPFDatPat strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// Thirty-seven values in the same order as the columns. Values are assigned by
				// position, so any change to one list has to be made to the other.
				dt.Rows.Add(new object[] { strData.PPID, strData.PPIDSeq, strData.Can, strData.FacilitiesCD, strData.PIDTyp, strData.PID, strData.NicTyp, strData.PNMKana, strData.PNM, strData.RealPNMKana, strData.RealPNM, strData.Sex, strData.BirthDT, strData.ABO, strData.Rh, strData.KarteNO, strData.ResidentID, strData.AliveTyp, strData.DeathDTTM, strData.ParentPID, strData.OccuCD, strData.RaceCD, strData.NatCD, strData.Info, strData.Stats, strData.InfoImage, strData.SndFlg, strData.Snd, strData.SndEx, strData.Rsv1, strData.UpSeq, strData.UpDTTM, strData.UpPC, strData.UpStaff, strData.MakeDTTM, strData.MakePC, strData.MakeStaff});
			}
			// The name matches the destination set in SetBulkCopyColumnMappingForPFDatPat.
			return dt;
		}
		#endregion
		/// <summary>PFDatPat</summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataPFDatPat[] databuff,
			DateTime updttm, Int32 uppc, Int32 upstaff) {
			//バルクインサート用データテーブルの生成と型定義
			var dt = new DataTable("PFDatPat");
			// Same thirty-seven columns as the one-argument overload; only the way the last seven
			// are filled differs.
			dt.Columns.Add(new DataColumn("PPID", typeof(Int64)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("PPIDSeq", typeof(Int32)) { AllowDBNull=false, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("Can", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("FacilitiesCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 10/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PIDTyp", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PID", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 14/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("NicTyp", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PNMKana", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("PNM", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("RealPNMKana", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("RealPNM", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 64/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Sex", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("BirthDT", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 8/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("ABO", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Rh", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("KarteNO", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 16/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("ResidentID", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 11/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("AliveTyp", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("DeathDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("ParentPID", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 14/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("OccuCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 4/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("RaceCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 4/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("NatCD", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 4/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Info", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 512/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Stats", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("InfoImage", typeof(byte[])) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("SndFlg", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Snd", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("SndEx", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 1/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("Rsv1", typeof(string)) { AllowDBNull=true, AutoIncrement=false, MaxLength = 128/* 挿入対象Column桁数 */});
			dt.Columns.Add(new DataColumn("UpSeq", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpPC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("UpStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeDTTM", typeof(DateTime)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakePC", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});
			dt.Columns.Add(new DataColumn("MakeStaff", typeof(Int32)) { AllowDBNull=true, AutoIncrement=false});

			// Every row from one call shares the caller's stamp values.
			foreach (CLDataPFDatPat data in databuff) {

				/* データベース・フィールドサイズ、桁数超過対策 */
				CLDataPFDatPat strData = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);

				// The first thirty values come from the size-checked record, UpSeq is fixed at 0,
				// and the six update and creation values come from the arguments. For example,
				// uppc 3 and upstaff 7 give UpPC 3, MakePC 3, UpStaff 7 and MakeStaff 7 on every
				// row.
				dt.Rows.Add(new object[] {
				strData.PPID, 
				strData.PPIDSeq, 
				strData.Can, 
				strData.FacilitiesCD, 
				strData.PIDTyp, 
				strData.PID, 
				strData.NicTyp, 
				strData.PNMKana, 
				strData.PNM, 
				strData.RealPNMKana, 
				strData.RealPNM, 
				strData.Sex, 
				strData.BirthDT, 
				strData.ABO, 
				strData.Rh, 
				strData.KarteNO, 
				strData.ResidentID, 
				strData.AliveTyp, 
				strData.DeathDTTM, 
				strData.ParentPID, 
				strData.OccuCD, 
				strData.RaceCD, 
				strData.NatCD, 
				strData.Info, 
				strData.Stats, 
				strData.InfoImage, 
				strData.SndFlg, 
				strData.Snd, 
				strData.SndEx, 
				strData.Rsv1, 
				0/* プログラムセット 0 */, 
				updttm/*「UpDTTM」は呼出し元の「updttm」を使用*/, 
				uppc/*「UpPC」は呼出し元の「uppc」を使用*/, 
				upstaff/*「UpStaff」は呼出し元の「upstaff」を使用*/, 
				updttm/*「MakeDTTM」は呼出し元の「updttm」を使用*/, 
				uppc/*「MakePC」は呼出し元の「uppc」を使用*/, 
				upstaff/*「MakeStaff」は呼出し元の「upstaff」を使用*/});
			}

			// Returned with the table name used by the PFDatPat mapping.
			return dt;
		}
		#endregion
		#region ToDataTableForBulkInsert(B)
		#region CLDataPFDatPat
		/// <summary>
		/// Delegates only; databuff is not read.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataPFDatPat[] databuff,
			CLDbSqlBulkCopy bulkcopy) {

			SetBulkCopyColumnMappingForPFDatPat(bulkcopy);
		}
		#endregion
		#region PFDatPat
		/// <summary>
		/// Can be used directly to prepare a CLDbSqlBulkCopy for PFDatPat without a record array.
		/// </summary>
		public static void SetBulkCopyColumnMappingForPFDatPat(CLDbSqlBulkCopy bulkcopy) {
			// Matches the DataTable name "PFDatPat".
			bulkcopy.DestinationTableName = "PFDatPat";
			//「元の名前」、「データベース用の名前」。
			var colmap = new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("PPID","PPID")
				, new KeyValuePair<string, string>("PPIDSeq","PPIDSeq")
				, new KeyValuePair<string, string>("Can","Can")
				, new KeyValuePair<string, string>("FacilitiesCD","FacilitiesCD")
				, new KeyValuePair<string, string>("PIDTyp","PIDTyp")
				, new KeyValuePair<string, string>("PID","PID")
				, new KeyValuePair<string, string>("NicTyp","NicTyp")
				, new KeyValuePair<string, string>("PNMKana","PNMKana")
				, new KeyValuePair<string, string>("PNM","PNM")
				, new KeyValuePair<string, string>("RealPNMKana","RealPNMKana")
				, new KeyValuePair<string, string>("RealPNM","RealPNM")
				, new KeyValuePair<string, string>("Sex","Sex")
				, new KeyValuePair<string, string>("BirthDT","BirthDT")
				, new KeyValuePair<string, string>("ABO","ABO")
				, new KeyValuePair<string, string>("Rh","Rh")
				, new KeyValuePair<string, string>("KarteNO","KarteNO")
				, new KeyValuePair<string, string>("ResidentID","ResidentID")
				, new KeyValuePair<string, string>("AliveTyp","AliveTyp")
				, new KeyValuePair<string, string>("DeathDTTM","DeathDTTM")
				, new KeyValuePair<string, string>("ParentPID","ParentPID")
				, new KeyValuePair<string, string>("OccuCD","OccuCD")
				, new KeyValuePair<string, string>("RaceCD","RaceCD")
				, new KeyValuePair<string, string>("NatCD","NatCD")
				, new KeyValuePair<string, string>("Info","Info")
				, new KeyValuePair<string, string>("Stats","Stats")
				, new KeyValuePair<string, string>("InfoImage","InfoImage")
				, new KeyValuePair<string, string>("SndFlg","SndFlg")
				, new KeyValuePair<string, string>("Snd","Snd")
				, new KeyValuePair<string, string>("SndEx","SndEx")
				, new KeyValuePair<string, string>("Rsv1","Rsv1")
				, new KeyValuePair<string, string>("UpSeq","UpSeq")
				, new KeyValuePair<string, string>("UpDTTM","UpDTTM")
				, new KeyValuePair<string, string>("UpPC","UpPC")
				, new KeyValuePair<string, string>("UpStaff","UpStaff")
				, new KeyValuePair<string, string>("MakeDTTM","MakeDTTM")
				, new KeyValuePair<string, string>("MakePC","MakePC")
				, new KeyValuePair<string, string>("MakeStaff","MakeStaff")
				};
			// Thirty-seven pairs, one for each column built for PFDatPat. A column added to the
			// table builders needs a pair here as well.
			bulkcopy.SetBulkCopyColumnMapping(colmap);
		}
		#endregion
		#endregion
	}
}
