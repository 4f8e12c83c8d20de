/*
 * Turns arrays of three record types (CLDataGLTrzRepLog, CLDataGLTrzSnd, CLDataGLTrzTrzReq) into
 * in-memory DataTables and configures a CLDbSqlBulkCopy to send such a table to the matching
 * database table. Each type gets two table builders and two mapping methods. One builder copies
 * every field of each record. The other copies the data fields but overwrites the update and
 * creation audit fields with values passed by the caller. Before its fields are read, each record
 * passes through CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl, and the row is built
 * from the returned object. The column names in the built tables and in the bulk-copy mappings
 * come from the same c_Column constants, so the two sides line up by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Talnovan;
using Talnovan.LRP.DB;
using Talnovan.LRP.Trz;

namespace Talnovan.LRP.Trz.BulkCopy
{
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary>
		/// Builds a table named after the CLDataGLTrzRepLog table, with one row per array element,
		/// keeping each record's own audit values. An empty array gives a table with all twenty
		/// columns and no rows. A null array makes the foreach throw NullReferenceException.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzRepLog[] databuff)
		{
			// The DataTable's name is the same constant that
			// SetBulkCopyColumnMappingForGLTrzRepLog assigns as the bulk-copy destination, so the
			// table and the target share one name.
			DataTable ret = new DataTable(CLDataGLTrzRepLog.c_TableName);
			// The first four columns reject nulls, so a row whose AppID, DeviceID, ExecDT or
			// ExecSeq is null or DBNull makes Rows.Add throw NoNullAllowedException. For string
			// columns, MaxLength makes DataTable throw ArgumentException when a longer value is
			// stored; for example, a 19-character AppID fails against the limit of 18.
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_AppID, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_DeviceID, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_ExecDT, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_ExecSeq, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
			// From here on every column accepts nulls. The string columns still carry length
			// limits: Can, RepTyp and OutSTS take 1 character, RepCD 3 and Err 256.
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_Can, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_ExecDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RepTyp, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RepCD, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_Rev, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			// RID is declared as Int64 while the other numeric columns are Int32. A record value
			// must convert to the declared column type, or Rows.Add fails.
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RID, typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_OutSTS, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RsltUpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_Err, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpSeq, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpPC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_MakeDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_MakePC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_MakeStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

			// Rows are added in array order, one per element, with no filtering or de-duplication;
			// duplicate records become duplicate rows.
			foreach (var data in databuff)
			{
				// The row is filled from tmp, the object returned by ToMakeDBFieldSizeStringTbl,
				// and not from data itself. Any string adjustment that call makes is what reaches
				// the table.
				var tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// Rows.Add with an object array fills columns by position, not by name. The array
				// order has to match the Columns.Add order above exactly, or values land in the
				// wrong columns or fail type conversion.
				ret.Rows.Add(new object[]{
					tmp.AppID	//AppID
,					tmp.DeviceID	//DeviceID
,					tmp.ExecDT	//ExecDT
,					tmp.ExecSeq	//ExecSeq
,					tmp.Can	//Can
,					tmp.ExecDTTM	//ExecDTTM
,					tmp.RepTyp	//RepTyp
,					tmp.RepCD	//RepCD
,					tmp.Rev	//Rev
,					tmp.RID	//RID
,					tmp.OutSTS	//OutSTS
,					tmp.RsltUpDTTM	//RsltUpDTTM
,					tmp.Err	//Err
,					tmp.UpSeq	//UpSeq
,					tmp.UpDTTM	//UpDTTM
,					tmp.UpPC	//UpPC
,					tmp.UpStaff	//UpStaff
,					tmp.MakeDTTM	//MakeDTTM
,					tmp.MakePC	//MakePC
,					tmp.MakeStaff	//MakeStaff
				});
			}
			// The returned table is detached from any DataSet. Each row is in the Added state, as
			// DataRowCollection.Add leaves it.
			return ret;
		}
		/// <summary>
		/// Same schema as the single-argument overload, but the audit fields come from the
		/// arguments for every row. With uppc 5 and upstaff 12, every row gets UpSeq 0, UpPC 5,
		/// MakePC 5, UpStaff 12 and MakeStaff 12. Both UpDTTM and MakeDTTM get updttm. The records'
		/// own values for these six fields are ignored.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzRepLog[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// The column block must stay identical to the one in the first overload. Both feed the
			// same mapping, and a difference would change which columns the bulk copy finds.
			DataTable ret = new DataTable(CLDataGLTrzRepLog.c_TableName);
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_AppID, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 18 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_DeviceID, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_ExecDT, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 8 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_ExecSeq, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_Can, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_ExecDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RepTyp, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RepCD, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_Rev, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RID, typeof(System.Int64)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_OutSTS, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_RsltUpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_Err, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 256 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpSeq, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpPC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_UpStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_MakeDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_MakePC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzRepLog.c_Column_MakeStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

			// Each record is still passed through ToMakeDBFieldSizeStringTbl here, so the data
			// fields go through the same string handling as in the first overload.
			foreach (var data in databuff)
			{
				var tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// The last seven positions are filled from constants and arguments instead of tmp.
				// Positionally they are UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and
				// MakeStaff. The creation stamps equal the update stamps, so an inserted row has
				// matching update and creation times.
				ret.Rows.Add(new object[]{
					tmp.AppID	//AppID
,					tmp.DeviceID	//DeviceID
,					tmp.ExecDT	//ExecDT
,					tmp.ExecSeq	//ExecSeq
,					tmp.Can	//Can
,					tmp.ExecDTTM	//ExecDTTM
,					tmp.RepTyp	//RepTyp
,					tmp.RepCD	//RepCD
,					tmp.Rev	//Rev
,					tmp.RID	//RID
,					tmp.OutSTS	//OutSTS
,					tmp.RsltUpDTTM	//RsltUpDTTM
,					tmp.Err	//Err
,					0	//UpSeq
,					updttm	//UpDTTM
,					uppc	//UpPC
,					upstaff	//UpStaff
,					updttm	//MakeDTTM
,					uppc	//MakePC
,					upstaff	//MakeStaff
				});
			}
			return ret;
		}
		/// <summary>
		/// Extension form of the mapping setup. A caller holding a CLDataGLTrzRepLog array can set
		/// the mapping in the same call style used for ToDataTableForBulkInsert. The work is done
		/// by the static method below, which can also be called without an array.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataGLTrzRepLog[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			// Forwards only the bulk-copy object; the mapping depends on the record type, not on
			// any element of the array.
			SetBulkCopyColumnMappingForGLTrzRepLog(bulkcopy);
		}
		/// <summary>
		/// Sets the destination table and a name-to-name column mapping on the given
		/// CLDbSqlBulkCopy. A null bulkcopy makes the first property assignment throw
		/// NullReferenceException.
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLTrzRepLog(CLDbSqlBulkCopy bulkcopy)
		{
			// The destination table is the same constant used to name the DataTable built above.
			bulkcopy.DestinationTableName = CLDataGLTrzRepLog.c_TableName;
			// Each pair maps a source column to a destination column with the same constant on
			// both sides, listing all twenty columns of the table builders in the same order.
			// Because the mapping is by name, a column added to the builders without a pair here
			// would not be mapped, and a pair naming a column the builders lack would have no
			// source column.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String,String>[]{
			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_AppID, CLDataGLTrzRepLog.c_Column_AppID)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_DeviceID, CLDataGLTrzRepLog.c_Column_DeviceID)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_ExecDT, CLDataGLTrzRepLog.c_Column_ExecDT)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_ExecSeq, CLDataGLTrzRepLog.c_Column_ExecSeq)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_Can, CLDataGLTrzRepLog.c_Column_Can)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_ExecDTTM, CLDataGLTrzRepLog.c_Column_ExecDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_RepTyp, CLDataGLTrzRepLog.c_Column_RepTyp)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_RepCD, CLDataGLTrzRepLog.c_Column_RepCD)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_Rev, CLDataGLTrzRepLog.c_Column_Rev)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_RID, CLDataGLTrzRepLog.c_Column_RID)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_OutSTS, CLDataGLTrzRepLog.c_Column_OutSTS)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_RsltUpDTTM, CLDataGLTrzRepLog.c_Column_RsltUpDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_Err, CLDataGLTrzRepLog.c_Column_Err)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_UpSeq, CLDataGLTrzRepLog.c_Column_UpSeq)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_UpDTTM, CLDataGLTrzRepLog.c_Column_UpDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_UpPC, CLDataGLTrzRepLog.c_Column_UpPC)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_UpStaff, CLDataGLTrzRepLog.c_Column_UpStaff)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_MakeDTTM, CLDataGLTrzRepLog.c_Column_MakeDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_MakePC, CLDataGLTrzRepLog.c_Column_MakePC)
,			new KeyValuePair<String,String>(CLDataGLTrzRepLog.c_Column_MakeStaff, CLDataGLTrzRepLog.c_Column_MakeStaff)
			});
		}
		/// <summary>
		/// Builds a table for CLDataGLTrzSnd records with fourteen columns, one row per element,
		/// copying every field including audit values. An empty array gives an empty table with
		/// columns; a null array throws at the foreach.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzSnd[] databuff)
		{
			DataTable ret = new DataTable(CLDataGLTrzSnd.c_TableName);
			// RID, InContSeq, AnaCD and AnaSeq reject nulls; Rows.Add throws
			// NoNullAllowedException if any of them is null or DBNull. RID is Int64 and InContSeq
			// is Int32.
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_RID, typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_InContSeq, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
			// AnaCD is limited to 4 characters and AnaSeq to 2, so a 3-character AnaSeq such as
			// "100" would make Rows.Add throw ArgumentException.
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_AnaCD, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_AnaSeq, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
			// The remaining columns accept nulls. Can and Snd hold at most one character; SndCnt
			// and the audit columns have no length limit because they are not strings.
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_Can, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_Snd, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_SndCnt, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpSeq, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpPC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_MakeDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_MakePC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_MakeStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

			// One row per element in array order, with the same per-record size step as the other
			// builders.
			foreach (var data in databuff)
			{
				// As in the CLDataGLTrzRepLog builders, only the returned tmp object is read.
				var tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// Values are positional. The fourteen entries must follow the Columns.Add order
				// above: RID first, MakeStaff last.
				ret.Rows.Add(new object[]{
					tmp.RID	//RID
,					tmp.InContSeq	//InContSeq
,					tmp.AnaCD	//AnaCD
,					tmp.AnaSeq	//AnaSeq
,					tmp.Can	//Can
,					tmp.Snd	//Snd
,					tmp.SndCnt	//SndCnt
,					tmp.UpSeq	//UpSeq
,					tmp.UpDTTM	//UpDTTM
,					tmp.UpPC	//UpPC
,					tmp.UpStaff	//UpStaff
,					tmp.MakeDTTM	//MakeDTTM
,					tmp.MakePC	//MakePC
,					tmp.MakeStaff	//MakeStaff
				});
			}
			return ret;
		}
		/// <summary>
		/// Variant that stamps the audit fields from the arguments. UpSeq is set to 0; UpDTTM and
		/// MakeDTTM get updttm; UpPC and MakePC get uppc; UpStaff and MakeStaff get upstaff. The
		/// record's own audit values are ignored.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzSnd[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// The schema repeats the one in the CLDataGLTrzSnd overload above, and the two must be
			// kept in step with each other and with SetBulkCopyColumnMappingForGLTrzSnd.
			DataTable ret = new DataTable(CLDataGLTrzSnd.c_TableName);
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_RID, typeof(System.Int64)) { AllowDBNull = false, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_InContSeq, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_AnaCD, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 4 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_AnaSeq, typeof(System.String)) { AllowDBNull = false, AutoIncrement = false, MaxLength = 2 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_Can, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_Snd, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_SndCnt, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpSeq, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpPC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_UpStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_MakeDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_MakePC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzSnd.c_Column_MakeStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

			foreach (var data in databuff)
			{
				var tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// The first seven values come from tmp. The last seven are the constant 0 and the
				// three arguments, each used twice, so the update and creation fields in every row
				// are identical.
				ret.Rows.Add(new object[]{
					tmp.RID	//RID
,					tmp.InContSeq	//InContSeq
,					tmp.AnaCD	//AnaCD
,					tmp.AnaSeq	//AnaSeq
,					tmp.Can	//Can
,					tmp.Snd	//Snd
,					tmp.SndCnt	//SndCnt
,					0	//UpSeq
,					updttm	//UpDTTM
,					uppc	//UpPC
,					upstaff	//UpStaff
,					updttm	//MakeDTTM
,					uppc	//MakePC
,					upstaff	//MakeStaff
				});
			}
			return ret;
		}
		/// <summary>
		/// Extension-call form of the CLDataGLTrzSnd mapping setup; it hands the bulk-copy object
		/// to the static method below.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataGLTrzSnd[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			SetBulkCopyColumnMappingForGLTrzSnd(bulkcopy);
		}
		/// <summary>
		/// Points the bulk copy at the CLDataGLTrzSnd table and maps each of its fourteen columns
		/// to a destination column of the same name.
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLTrzSnd(CLDbSqlBulkCopy bulkcopy)
		{
			// This must name the same table as the DataTable built by the CLDataGLTrzSnd builders,
			// since both use c_TableName.
			bulkcopy.DestinationTableName = CLDataGLTrzSnd.c_TableName;
			// Source and destination names are the same constants, in the same order as the
			// builders' columns. A rename of a constant changes both sides together.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String,String>[]{
			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_RID, CLDataGLTrzSnd.c_Column_RID)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_InContSeq, CLDataGLTrzSnd.c_Column_InContSeq)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_AnaCD, CLDataGLTrzSnd.c_Column_AnaCD)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_AnaSeq, CLDataGLTrzSnd.c_Column_AnaSeq)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_Can, CLDataGLTrzSnd.c_Column_Can)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_Snd, CLDataGLTrzSnd.c_Column_Snd)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_SndCnt, CLDataGLTrzSnd.c_Column_SndCnt)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_UpSeq, CLDataGLTrzSnd.c_Column_UpSeq)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_UpDTTM, CLDataGLTrzSnd.c_Column_UpDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_UpPC, CLDataGLTrzSnd.c_Column_UpPC)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_UpStaff, CLDataGLTrzSnd.c_Column_UpStaff)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_MakeDTTM, CLDataGLTrzSnd.c_Column_MakeDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_MakePC, CLDataGLTrzSnd.c_Column_MakePC)
,			new KeyValuePair<String,String>(CLDataGLTrzSnd.c_Column_MakeStaff, CLDataGLTrzSnd.c_Column_MakeStaff)
			});
		}
		/// <summary>
		/// Builds a table for CLDataGLTrzTrzReq records with sixteen columns, keeping every field
		/// from each record. An empty array yields a table with no rows; a null array throws
		/// NullReferenceException at the foreach.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzTrzReq[] databuff)
		{
			DataTable ret = new DataTable(CLDataGLTrzTrzReq.c_TableName);
			// ID is the only non-nullable column here and is marked AutoIncrement. Because each
			// row supplies tmp.ID explicitly, the row keeps that value rather than a generated
			// one. The mapping sends ID to the destination like any other column; this method sets
			// no bulk-copy option that decides how the server treats it.
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ID, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = true });
			// STS and KeyTyp hold 1 character and CmdTyp 3. ReqSYS, KeyInfo and ReqKey hold 32 and
			// Rsv1 holds 128. A longer value makes Rows.Add throw ArgumentException.
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_STS, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ReqSYS, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_CmdTyp, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_KeyTyp, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_KeyInfo, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ReqKey, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_Rsv1, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			// ReqData sets no MaxLength, so it keeps the DataColumn default of -1, which places no
			// length limit on the DataTable side.
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ReqData, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpSeq, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpPC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_MakeDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_MakePC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_MakeStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

			// Rows are added in array order; an ID repeated across records produces repeated ID
			// values in the table.
			foreach (var data in databuff)
			{
				// As in the other builders, the row is read from the object returned by
				// ToMakeDBFieldSizeStringTbl.
				var tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// The sixteen values are positional and must match the column order above, with ID
				// first and MakeStaff last.
				ret.Rows.Add(new object[]{
					tmp.ID	//ID
,					tmp.STS	//STS
,					tmp.ReqSYS	//ReqSYS
,					tmp.CmdTyp	//CmdTyp
,					tmp.KeyTyp	//KeyTyp
,					tmp.KeyInfo	//KeyInfo
,					tmp.ReqKey	//ReqKey
,					tmp.Rsv1	//Rsv1
,					tmp.ReqData	//ReqData
,					tmp.UpSeq	//UpSeq
,					tmp.UpDTTM	//UpDTTM
,					tmp.UpPC	//UpPC
,					tmp.UpStaff	//UpStaff
,					tmp.MakeDTTM	//MakeDTTM
,					tmp.MakePC	//MakePC
,					tmp.MakeStaff	//MakeStaff
				});
			}
			return ret;
		}
		/// <summary>
		/// Variant that fills the audit columns from the arguments. Every row gets UpSeq 0, updttm
		/// for both date stamps, uppc for both PC fields and upstaff for both staff fields. ID and
		/// the request fields still come from each record.
		/// </summary>
		public static DataTable ToDataTableForBulkInsert(this CLDataGLTrzTrzReq[] databuff, DateTime updttm, Int32 uppc, Int32 upstaff)
		{
			// The schema, including ID's AutoIncrement flag and the length limits, must stay the
			// same as in the CLDataGLTrzTrzReq overload above.
			DataTable ret = new DataTable(CLDataGLTrzTrzReq.c_TableName);
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ID, typeof(System.Int32)) { AllowDBNull = false, AutoIncrement = true });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_STS, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ReqSYS, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_CmdTyp, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 3 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_KeyTyp, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 1 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_KeyInfo, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ReqKey, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 32 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_Rsv1, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false, MaxLength = 128 });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_ReqData, typeof(System.String)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpSeq, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpPC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_UpStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_MakeDTTM, typeof(System.DateTime)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_MakePC, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });
			ret.Columns.Add(new DataColumn(CLDataGLTrzTrzReq.c_Column_MakeStaff, typeof(System.Int32)) { AllowDBNull = true, AutoIncrement = false });

			// Loop and per-record size step are the same as in the first CLDataGLTrzTrzReq
			// builder.
			foreach (var data in databuff)
			{
				var tmp = CLTrzStringFieldSizeCheckUtil.ToMakeDBFieldSizeStringTbl(data);
				// Positions ten through sixteen, UpSeq through MakeStaff, are filled from 0 and
				// the arguments instead of tmp.
				ret.Rows.Add(new object[]{
					tmp.ID	//ID
,					tmp.STS	//STS
,					tmp.ReqSYS	//ReqSYS
,					tmp.CmdTyp	//CmdTyp
,					tmp.KeyTyp	//KeyTyp
,					tmp.KeyInfo	//KeyInfo
,					tmp.ReqKey	//ReqKey
,					tmp.Rsv1	//Rsv1
,					tmp.ReqData	//ReqData
,					0	//UpSeq
,					updttm	//UpDTTM
,					uppc	//UpPC
,					upstaff	//UpStaff
,					updttm	//MakeDTTM
,					uppc	//MakePC
,					upstaff	//MakeStaff
				});
			}
			return ret;
		}
		/// <summary>
		/// Extension-call form for CLDataGLTrzTrzReq arrays; it forwards the bulk-copy object to
		/// the static method below.
		/// </summary>
		public static void SetBulkCopyColumnMapping(this CLDataGLTrzTrzReq[] databuff, CLDbSqlBulkCopy bulkcopy)
		{
			SetBulkCopyColumnMappingForGLTrzTrzReq(bulkcopy);
		}
		/// <summary>
		/// Sets the CLDataGLTrzTrzReq table as destination and maps its sixteen columns by
		/// identical names.
		/// </summary>
		public static void SetBulkCopyColumnMappingForGLTrzTrzReq(CLDbSqlBulkCopy bulkcopy)
		{
			// The same c_TableName constant names the DataTable in both CLDataGLTrzTrzReq
			// builders, so the built table and the destination match by name.
			bulkcopy.DestinationTableName = CLDataGLTrzTrzReq.c_TableName;
			// The pairs cover every column the CLDataGLTrzTrzReq builders create, ID included, in
			// the same order. A column added to the builders needs a matching pair here to be
			// mapped.
			bulkcopy.SetBulkCopyColumnMapping(new KeyValuePair<String,String>[]{
			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_ID, CLDataGLTrzTrzReq.c_Column_ID)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_STS, CLDataGLTrzTrzReq.c_Column_STS)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_ReqSYS, CLDataGLTrzTrzReq.c_Column_ReqSYS)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_CmdTyp, CLDataGLTrzTrzReq.c_Column_CmdTyp)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_KeyTyp, CLDataGLTrzTrzReq.c_Column_KeyTyp)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_KeyInfo, CLDataGLTrzTrzReq.c_Column_KeyInfo)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_ReqKey, CLDataGLTrzTrzReq.c_Column_ReqKey)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_Rsv1, CLDataGLTrzTrzReq.c_Column_Rsv1)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_ReqData, CLDataGLTrzTrzReq.c_Column_ReqData)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_UpSeq, CLDataGLTrzTrzReq.c_Column_UpSeq)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_UpDTTM, CLDataGLTrzTrzReq.c_Column_UpDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_UpPC, CLDataGLTrzTrzReq.c_Column_UpPC)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_UpStaff, CLDataGLTrzTrzReq.c_Column_UpStaff)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_MakeDTTM, CLDataGLTrzTrzReq.c_Column_MakeDTTM)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_MakePC, CLDataGLTrzTrzReq.c_Column_MakePC)
,			new KeyValuePair<String,String>(CLDataGLTrzTrzReq.c_Column_MakeStaff, CLDataGLTrzTrzReq.c_Column_MakeStaff)
			});
		}
	}
}
