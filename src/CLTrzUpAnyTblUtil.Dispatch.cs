/*
 * Routes each per-table operation on CLDataBuffBase records (XML parsing, journal XML writing,
 * locked reads, deletes, updates, cancel updates, inserts and bulk inserts) to a handler looked up
 * by table name in that operation's static map. Each method checks its map with ContainsKey before
 * calling the handler. A table without an entry falls through to a neutral result instead of
 * throwing: null for parsing and reads, CL_OK for writes, and a NotSupportType node for journal
 * output.
 */
using System;

namespace Talnovan.LRP.Trz
{
	using Talnovan.LRP.BC;
	using Talnovan.LRP.DB;
	using Talnovan.LRP.CheckDigit;
	using Talnovan.LRP.Core;
	using Talnovan.LRP.Log;
	using Talnovan.LRP.STB;

	internal partial class CLTrzUpAnyTblUtil
	{
		/// <summary>
		/// XMLからCLDataBuffへ
		/// </summary>
		internal static CLDataBuffBase ParseXmlToCLData(string tablename, CLStbXmlElement node)
		{
			// The table name comes from the caller here, not from a record, so a null return is
			// the only sign that no parser exists for it.
			if (s_ParseXmlToCLData.ContainsKey(tablename))
				return s_ParseXmlToCLData[tablename](node);
			return null;
		}

		/// <summary>
		/// CLDataBuffからXMLへ
		/// </summary>
		internal static void WriteAnyTblJnlXml(CLStbXmlElement node, string mode, CLDataBuffBase cld)
		{
			if (s_WriteAnyTblJnlXml.ContainsKey(cld.GetTableName()))
			{
				s_WriteAnyTblJnlXml[cld.GetTableName()](node, mode, cld);
				return;
			}
			// An unmapped table still leaves a trace in the journal: a NotSupportType element
			// whose ToString child holds the record's text.
			node.AddChildNode(new CLStbXmlElement("NotSupportType", (CLStbXmlAttribute[])null, new CLStbXmlElement[] { new CLStbXmlElement("ToString", cld.ToString()) }));
			return;
		}

		/// <summary>
		/// 対応テーブルか判定
		/// </summary>
		internal static bool IsSupportTable(CLDataBuffBase cld)
		{
			// Support is judged by the parse map alone, so a table can count as supported while
			// the DB methods return CL_OK without doing anything for it.
			return s_ParseXmlToCLData.ContainsKey(cld.GetTableName());
		}

		internal static bool IsMstTable(CLDataBuffBase cld)
		{
			return s_MstTables.ContainsKey(cld.GetTableName());
		}

		/// <summary>
		/// DB操作処理
		/// </summary>
		internal static CLDataBuffBase ReadRecordWithLock(CLDataBuffBase cld)
		{
			if (s_ReadRecordWithLock.ContainsKey(cld.GetTableName()))
				return s_ReadRecordWithLock[cld.GetTableName()](cld);
			return null;
		}

		/// <summary>
		/// DB操作処理
		/// </summary>
		internal static CLError DeleteRecord(CLDataDBData dbdata, CLDataBuffBase cld)
		{
			if (s_DeleteRecord.ContainsKey(cld.GetTableName()))
				return s_DeleteRecord[cld.GetTableName()](dbdata, cld);
			// Returning CL_OK for an unmapped table skips it silently; update, cancel update and
			// insert behave the same way.
			return CLError.CL_OK;
		}

		/// <summary>
		/// DB操作処理
		/// </summary>
		internal static CLError UpdateRecord(CLDataDBData dbdata, CLDataBuffBase cld)
		{
			if (s_UpdateRecord.ContainsKey(cld.GetTableName()))
				return s_UpdateRecord[cld.GetTableName()](dbdata, cld);
			return CLError.CL_OK;
		}

		/// <summary>
		/// DB操作処理
		/// </summary>
		internal static CLError UpdateCanRecord(CLDataDBData dbdata, CLDataBuffBase cld)
		{
			if (s_UpdateCanRecord.ContainsKey(cld.GetTableName()))
				return s_UpdateCanRecord[cld.GetTableName()](dbdata, cld);
			return CLError.CL_OK;
		}

		/// <summary>
		/// DB操作処理
		/// </summary>
		internal static CLError InsertRecord(CLDataDBData dbdata, CLDataBuffBase cld)
		{
			if (s_InsertRecord.ContainsKey(cld.GetTableName()))
				return s_InsertRecord[cld.GetTableName()](dbdata, cld);
			return CLError.CL_OK;
		}

		/// <summary>
		/// DB操作処理
		/// </summary>
		internal static CLError BulkInsertRecords(CLDataDBData dbdata, string tablename, CLDataBuffBase[] cldlist, DateTime updttm, int uppc, int upstaff)
		{
			try
			{
				if (s_BulkInsertRecords.ContainsKey(tablename))
					return s_BulkInsertRecords[tablename](dbdata, cldlist, updttm, uppc, upstaff);
				return CLError.CL_OK;
			}
			catch (Exception e)
			{
				// Only bulk insert turns a handler exception into a PROGRAMERROR CLError that
				// carries the exception; the other dispatchers let exceptions propagate.
				return new CLError(CLError.ERRORCODE.PROGRAMERROR, CLError.ERRORTYPE.EXECUTION_ERROR, "BULK INSERT時に予期せぬエラーが発生。", e);
			}
		}
	}
}
