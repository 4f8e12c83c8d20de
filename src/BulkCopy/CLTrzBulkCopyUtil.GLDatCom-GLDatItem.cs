/*
 * Turns arrays of GLDatCom, GLDatHisOrder and GLDatItem records into DataTables for a bulk insert,
 * and sets up a CLDbSqlBulkCopy with a destination table and same-name column pairs for GLDatCom
 * and GLDatHisOrder. Each conversion first defines the columns in a fixed order. It then passes
 * each record through ToMakeDBFieldSizeStringTbl and adds the result as a row, placing the values
 * by position in that same order. The overloads that take an update time, PC and staff fill both
 * the update and the creation audit columns from those arguments instead of from the record. The
 * caller builds the table and applies the matching mapping to the same bulk copy object, so the
 * column names in both places must agree.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz.BulkCopy
{
	/// <summary> BulkCopy用頻用関係ユーティリティヘルパ クラスです </summary>
	public static partial class CLTrzBulkCopyUtil
	{
		/// <summary> 構造化変数の配列を、DataTableに変換する拡張メソッドです </summary>
		/// <param name="databuff">変換配列</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新PC</param>
		/// <param name="upstaff">更新スタッフ</param>
		/// <returns>DataTable</returns>
		///  ※ BulkCopyのInsertで利用することを前提としている。
		///  Identity制約のあるものを利用する場合は、注意。
		public static DataTable ToDataTableForBulkInsert
		(
			this CLDataGLDatCom[] databuff,
			DateTime updttm,
			int uppc,
			int upstaff
		)
		{
			// The DataTable carries the target table's name, which matches the
			// DestinationTableName set in SetBulkCopyColumnMappingForGLDatCom. Columns are added
			// in exactly the order the row values are listed in the loop below, because Rows.Add
			// assigns an object array by position, not by name. Inserting or moving a column here
			// without the same change in that array shifts every later value into the wrong
			// column, or makes the type conversion fail.
			var ret = new DataTable( "GLDatCom" );
			// RID is a long key supplied by the caller. AutoIncrement is off, so the DataTable
			// never generates it, and AllowDBNull false makes Rows.Add reject a row whose RID is
			// null.
			ret.Columns.Add( new DataColumn( "RID", typeof( long ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			// MaxLength makes the DataTable reject any longer string when the row is added, so
			// ItemCD must already be at most 6 characters. A 7-character code throws instead of
			// being cut.
			ret.Columns.Add( new DataColumn( "ItemCD", typeof( string ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
				MaxLength = 6,
			} );
			ret.Columns.Add( new DataColumn( "Seq", typeof( int ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			// Columns with AllowDBNull true accept null, which the row stores as DBNull.
			ret.Columns.Add( new DataColumn( "Can", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ComExtTyp", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "ComTypCD", typeof( string ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
				MaxLength = 16,
			} );
			ret.Columns.Add( new DataColumn( "ComTypSeq", typeof( int ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			// Com has the widest limit in this table, 3072 characters, and longer text is rejected
			// by the DataTable rather than shortened.
			ret.Columns.Add( new DataColumn( "Com", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 3072,
			} );
			ret.Columns.Add( new DataColumn( "ComCD", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "ComSTS", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "Snd", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			// In this overload, the audit columns from UpSeq onward are never taken from the
			// record; the loop fills them from the method arguments.
			ret.Columns.Add( new DataColumn( "UpSeq", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpPC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakePC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );

			// An empty array yields a table with the full column set and no rows. A null array
			// makes the foreach throw NullReferenceException before any row is added.
			foreach( var data in databuff )
			{
				// Only the object returned by ToMakeDBFieldSizeStringTbl is read, so the row holds
				// whatever that conversion produces, not the raw fields of data.
				var makedata = data.ToMakeDBFieldSizeStringTbl();
				// Example: with updttm T, uppc 3 and upstaff 12, every row gets UpSeq 0, T in both
				// UpDTTM and MakeDTTM, 3 in both UpPC and MakePC, and 12 in both UpStaff and
				// MakeStaff. The whole batch therefore shares one stamp, and the creation stamp
				// equals the update stamp.
				ret.Rows.Add
				(
					new object[]
					{
						makedata.RID,
						makedata.ItemCD,
						makedata.Seq,
						makedata.Can,
						makedata.ComExtTyp,
						makedata.ComTypCD,
						makedata.ComTypSeq,
						makedata.Com,
						makedata.ComCD,
						makedata.ComSTS,
						makedata.Snd,
						0,//UpSeq,
						updttm,//UpDTTM,
						uppc,//UpPC,
						upstaff,//UpStaff,
						updttm,//MakeDTTM,
						uppc,//MakePC,
						upstaff,//MakeStaff
					}
				);
			}

			// Rows added this way are in the Added state, and the table belongs to no DataSet.
			return ret;
		}
		/// <summary> 構造化変数を構成する配列のSqlBulkCopy設定内容用サブ </summary>
		/// <param name="databuff">構造化変数の配列</param>
		/// <param name="bulkcopy">設定先BulkCopy機能</param>
		public static void SetBulkCopyColumnMapping
		(
			this CLDataGLDatCom[] databuff,
			CLDbSqlBulkCopy bulkcopy
		)
		{
			// Only the array's element type matters here: it selects this overload, which forwards
			// to the GLDatCom setter. The mapping is therefore the same whatever the array holds,
			// and the array is never dereferenced on this path.
			SetBulkCopyColumnMappingForGLDatCom
			(
				bulkcopy
			);
		}

		/// <summary> GLDatCom向けdata bufferからBulkCopy設定内容用サブ </summary>
		/// <param name="bulkcopy">設定先BulkCopy機能</param>
		public static void SetBulkCopyColumnMappingForGLDatCom
		(
			CLDbSqlBulkCopy bulkcopy
		)
		{
			// The destination name matches the name of the DataTable built by the GLDatCom
			// conversion above.
			bulkcopy.DestinationTableName = "GLDatCom";
			// Each pair names the same column on both sides, and every name must match a column of
			// the DataTable from ToDataTableForBulkInsert. Because the copy pairs columns by name,
			// the source table's column order does not matter for the copy itself, only for the
			// positional Rows.Add. A rename in one place needs the same rename in the other.
			bulkcopy.SetBulkCopyColumnMapping
			(
				new []
				{
					new KeyValuePair<string,string>( "RID", "RID" ),
					new KeyValuePair<string,string>( "ItemCD", "ItemCD" ),
					new KeyValuePair<string,string>( "Seq", "Seq" ),
					new KeyValuePair<string,string>( "Can", "Can" ),
					new KeyValuePair<string,string>( "ComExtTyp", "ComExtTyp" ),
					new KeyValuePair<string,string>( "ComTypCD", "ComTypCD" ),
					new KeyValuePair<string,string>( "ComTypSeq", "ComTypSeq" ),
					new KeyValuePair<string,string>( "Com", "Com" ),
					new KeyValuePair<string,string>( "ComCD", "ComCD" ),
					new KeyValuePair<string,string>( "ComSTS", "ComSTS" ),
					new KeyValuePair<string,string>( "Snd", "Snd" ),
					new KeyValuePair<string,string>( "UpSeq", "UpSeq" ),
					new KeyValuePair<string,string>( "UpDTTM", "UpDTTM" ),
					new KeyValuePair<string,string>( "UpPC", "UpPC" ),
					new KeyValuePair<string,string>( "UpStaff", "UpStaff" ),
					new KeyValuePair<string,string>( "MakeDTTM", "MakeDTTM" ),
					new KeyValuePair<string,string>( "MakePC", "MakePC" ),
					new KeyValuePair<string,string>( "MakeStaff", "MakeStaff" ),
				}
			);
		}
		/// <summary> 構造化変数の配列を、DataTableに変換する拡張メソッドです </summary>
		/// <param name="databuff">変換配列</param>
		/// <returns>DataTable</returns>
		///  ※ BulkCopyのInsertで利用することを前提としている。
		///  Identity制約のあるものを利用する場合は、注意。
		public static DataTable ToDataTableForBulkInsert
		(
			this CLDataGLDatHisOrder[] databuff
		)
		{
			// This overload keeps the record's own audit values: the row array copies UpSeq
			// through MakeStaff from the converted record. The overload that takes updttm, uppc
			// and upstaff replaces them instead.
			var ret = new DataTable( "GLDatHisOrder" );
			ret.Columns.Add( new DataColumn( "RID", typeof( long ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			// KeyData is a required string of up to 64 characters, so a null or longer value makes
			// Rows.Add throw.
			ret.Columns.Add( new DataColumn( "KeyData", typeof( string ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
				MaxLength = 64,
			} );
			ret.Columns.Add( new DataColumn( "Seq", typeof( int ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MsgSize", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			// Msg is a byte array column with no MaxLength, so the DataTable puts no size limit on
			// it. MsgSize is filled separately from the record and is not derived from Msg here.
			ret.Columns.Add( new DataColumn( "Msg", typeof( Byte[] ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpSeq", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpPC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakePC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );

			// Rows are appended in input array order, and an empty array gives a table with no
			// rows.
			foreach( var data in databuff )
			{
				var makedata = data.ToMakeDBFieldSizeStringTbl();
				// Twelve values for twelve columns, in column order. The audit fields come
				// straight from the converted record, and any of them that is null is stored as
				// DBNull, since those columns allow it.
				ret.Rows.Add
				(
					new object[]
					{
						makedata.RID,
						makedata.KeyData,
						makedata.Seq,
						makedata.MsgSize,
						makedata.Msg,
						makedata.UpSeq,
						makedata.UpDTTM,
						makedata.UpPC,
						makedata.UpStaff,
						makedata.MakeDTTM,
						makedata.MakePC,
						makedata.MakeStaff
					}
				);
			}

			return ret;
		}

		/// <summary> 構造化変数の配列を、DataTableに変換する拡張メソッドです </summary>
		/// <param name="databuff">変換配列</param>
		/// <param name="updttm">更新日時</param>
		/// <param name="uppc">更新PC</param>
		/// <param name="upstaff">更新スタッフ</param>
		/// <returns>DataTable</returns>
		///  ※ BulkCopyのInsertで利用することを前提としている。
		///  Identity制約のあるものを利用する場合は、注意。
		public static DataTable ToDataTableForBulkInsert
		(
			this CLDataGLDatHisOrder[] databuff,
			DateTime updttm,
			int uppc,
			int upstaff
		)
		{
			// This is the same twelve-column layout as the overload above. The two must stay
			// identical because both feed the mapping set by
			// SetBulkCopyColumnMappingForGLDatHisOrder.
			var ret = new DataTable( "GLDatHisOrder" );
			ret.Columns.Add( new DataColumn( "RID", typeof( long ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "KeyData", typeof( string ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
				MaxLength = 64,
			} );
			ret.Columns.Add( new DataColumn( "Seq", typeof( int ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MsgSize", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "Msg", typeof( Byte[] ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpSeq", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpPC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakePC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );

			foreach( var data in databuff )
			{
				var makedata = data.ToMakeDBFieldSizeStringTbl();
				// Only RID, KeyData, Seq, MsgSize and Msg come from the record. The audit values
				// are replaced by the arguments, with UpSeq fixed at 0 and the creation stamp
				// equal to the update stamp, as in the GLDatCom example.
				ret.Rows.Add
				(
					new object[]
					{
						makedata.RID,
						makedata.KeyData,
						makedata.Seq,
						makedata.MsgSize,
						makedata.Msg,
						0,//UpSeq,
						updttm,//UpDTTM,
						uppc,//UpPC,
						upstaff,//UpStaff,
						updttm,//MakeDTTM,
						uppc,//MakePC,
						upstaff,//MakeStaff
					}
				);
			}

			return ret;
		}
		/// <summary> 構造化変数を構成する配列のSqlBulkCopy設定内容用サブ </summary>
		/// <param name="databuff">構造化変数の配列</param>
		/// <param name="bulkcopy">設定先BulkCopy機能</param>
		public static void SetBulkCopyColumnMapping
		(
			this CLDataGLDatHisOrder[] databuff,
			CLDbSqlBulkCopy bulkcopy
		)
		{
			// Same selection by array type as the GLDatCom version: the call is routed to the
			// GLDatHisOrder setter without reading the array.
			SetBulkCopyColumnMappingForGLDatHisOrder
			(
				bulkcopy
			);
		}

		/// <summary> GLDatHisOrder向けdata bufferからBulkCopy設定内容用サブ </summary>
		/// <param name="bulkcopy">設定先BulkCopy機能</param>
		public static void SetBulkCopyColumnMappingForGLDatHisOrder
		(
			CLDbSqlBulkCopy bulkcopy
		)
		{
			// Both GLDatHisOrder conversions give their DataTable this same name and build the
			// twelve columns that the pairs below list.
			bulkcopy.DestinationTableName = "GLDatHisOrder";
			// The list covers every column, the audit ones included, so the values from either
			// conversion overload reach the destination under the same names.
			bulkcopy.SetBulkCopyColumnMapping
			(
				new []
				{
					new KeyValuePair<string,string>( "RID", "RID" ),
					new KeyValuePair<string,string>( "KeyData", "KeyData" ),
					new KeyValuePair<string,string>( "Seq", "Seq" ),
					new KeyValuePair<string,string>( "MsgSize", "MsgSize" ),
					new KeyValuePair<string,string>( "Msg", "Msg" ),
					new KeyValuePair<string,string>( "UpSeq", "UpSeq" ),
					new KeyValuePair<string,string>( "UpDTTM", "UpDTTM" ),
					new KeyValuePair<string,string>( "UpPC", "UpPC" ),
					new KeyValuePair<string,string>( "UpStaff", "UpStaff" ),
					new KeyValuePair<string,string>( "MakeDTTM", "MakeDTTM" ),
					new KeyValuePair<string,string>( "MakePC", "MakePC" ),
					new KeyValuePair<string,string>( "MakeStaff", "MakeStaff" ),
				}
			);
		}
		/// <summary> 構造化変数の配列を、DataTableに変換する拡張メソッドです </summary>
		/// <param name="databuff">変換配列</param>
		/// <returns>DataTable</returns>
		///  ※ BulkCopyのInsertで利用することを前提としている。
		///  Identity制約のあるものを利用する場合は、注意。
		public static DataTable ToDataTableForBulkInsert
		(
			this CLDataGLDatItem[] databuff
		)
		{
			// For GLDatItem there is only the overload that keeps the record's values, so every
			// column, the audit ones included, is filled from the converted record. The column
			// definitions below follow the same order as the row array in the loop, which is again
			// positional.
			var ret = new DataTable( "GLDatItem" );
			ret.Columns.Add( new DataColumn( "RID", typeof( long ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
			} );
			// ItemCD here has the same required, 6-character definition as in GLDatCom.
			ret.Columns.Add( new DataColumn( "ItemCD", typeof( string ) )
			{
				AllowDBNull = false,
				AutoIncrement = false,
				MaxLength = 6,
			} );
			ret.Columns.Add( new DataColumn( "Can", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "KindCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 3,
			} );
			ret.Columns.Add( new DataColumn( "MstKindCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 3,
			} );
			ret.Columns.Add( new DataColumn( "KindGrCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 3,
			} );
			ret.Columns.Add( new DataColumn( "SectionCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "FieldCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 4,
			} );
			// InContSeq, RsltCD, ReexmSeq and ReexmCnt are nullable int columns. Rows.Add converts
			// each value to its column type, so a value that cannot be converted makes the add
			// throw.
			ret.Columns.Add( new DataColumn( "InContSeq", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "OdrStyle", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "SetOdr", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "RsltCD", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "Rslt", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 512,
			} );
			ret.Columns.Add( new DataColumn( "FloatCom", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			// FloatRslt is the only decimal column in this table, so the record value is converted
			// to decimal when the row is added.
			ret.Columns.Add( new DataColumn( "FloatRslt", typeof( decimal ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "NextDil", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 32,
			} );
			ret.Columns.Add( new DataColumn( "FinalSTS", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "Emg", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "RcptSTS", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "TrustSTS", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "TrustCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "ItemSTS", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "OdrHours", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "Insurance", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "AddComCD1", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "AddComCD2", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "AddComFree1", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 256,
			} );
			ret.Columns.Add( new DataColumn( "AddComFree2", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 256,
			} );
			ret.Columns.Add( new DataColumn( "ChkUnusual", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "Unusual", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 128,
			} );
			ret.Columns.Add( new DataColumn( "ChkStd", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkWarn", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkPanic", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkPast", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "ChkPair", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkZone", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkZoneDetail", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 3,
			} );
			ret.Columns.Add( new DataColumn( "ChkAna", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkReexm", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkCluster", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkEx", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkQC", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "ChkQCMulti", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 16,
			} );
			ret.Columns.Add( new DataColumn( "AnaCD", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 4,
			} );
			// AnaSeq is stored as a string of up to 2 characters, although most sequence columns
			// in these tables are int.
			ret.Columns.Add( new DataColumn( "AnaSeq", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2,
			} );
			ret.Columns.Add( new DataColumn( "AnaErrView", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 4,
			} );
			ret.Columns.Add( new DataColumn( "AnaErr", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1024,
			} );
			ret.Columns.Add( new DataColumn( "AnaMsg", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 2048,
			} );
			ret.Columns.Add( new DataColumn( "AssyDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "LoadInfo1", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 128,
			} );
			ret.Columns.Add( new DataColumn( "LoadInfo2", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 128,
			} );
			ret.Columns.Add( new DataColumn( "ReexmSeq", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "ReexmCnt", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			// PastSort is a long column, unlike the int sequence columns around it.
			ret.Columns.Add( new DataColumn( "PastSort", typeof( long ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "InputDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "Snd", typeof( string ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
				MaxLength = 1,
			} );
			ret.Columns.Add( new DataColumn( "UpSeq", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpPC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "UpStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeDTTM", typeof( DateTime ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakePC", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );
			ret.Columns.Add( new DataColumn( "MakeStaff", typeof( int ) )
			{
				AllowDBNull = true,
				AutoIncrement = false,
			} );

			// Rows are appended in input array order. An empty array returns the defined columns
			// with no rows, and a null array throws at the foreach.
			foreach( var data in databuff )
			{
				var makedata = data.ToMakeDBFieldSizeStringTbl();
				// The array must list exactly as many values as there are columns, in the same
				// order. A shorter array leaves the remaining columns at their default, DBNull for
				// these, while a longer one makes Rows.Add throw.
				ret.Rows.Add
				(
					new object[]
					{
						makedata.RID,
						makedata.ItemCD,
						makedata.Can,
						makedata.KindCD,
						makedata.MstKindCD,
						makedata.KindGrCD,
						makedata.SectionCD,
						makedata.FieldCD,
						makedata.InContSeq,
						makedata.OdrStyle,
						makedata.SetOdr,
						makedata.RsltCD,
						makedata.Rslt,
						makedata.FloatCom,
						makedata.FloatRslt,
						makedata.NextDil,
						makedata.FinalSTS,
						makedata.Emg,
						makedata.RcptSTS,
						makedata.TrustSTS,
						makedata.TrustCD,
						makedata.ItemSTS,
						makedata.OdrHours,
						makedata.Insurance,
						makedata.AddComCD1,
						makedata.AddComCD2,
						makedata.AddComFree1,
						makedata.AddComFree2,
						makedata.ChkUnusual,
						makedata.Unusual,
						makedata.ChkStd,
						makedata.ChkWarn,
						makedata.ChkPanic,
						makedata.ChkPast,
						makedata.ChkPair,
						makedata.ChkZone,
						makedata.ChkZoneDetail,
						makedata.ChkAna,
						makedata.ChkReexm,
						makedata.ChkCluster,
						makedata.ChkEx,
						makedata.ChkQC,
						makedata.ChkQCMulti,
						makedata.AnaCD,
						makedata.AnaSeq,
						makedata.AnaErrView,
						makedata.AnaErr,
						makedata.AnaMsg,
						makedata.AssyDTTM,
						makedata.LoadInfo1,
						makedata.LoadInfo2,
						makedata.ReexmSeq,
						makedata.ReexmCnt,
						makedata.PastSort,
						makedata.InputDTTM,
						makedata.Snd,
						makedata.UpSeq,
						makedata.UpDTTM,
						makedata.UpPC,
						makedata.UpStaff,
						makedata.MakeDTTM,
						makedata.MakePC,
						makedata.MakeStaff
					}
				);
			}

			// The returned table keeps its rows in the Added state, and any mapping used to copy
			// it must use exactly these column names.
			return ret;
		}
	}
}
