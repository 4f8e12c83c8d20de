// Stand-in for the LRP DB library's database error (CLDBError): a CLError carrying the database exception.
using System;
using Microsoft.Data.Sqlite;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// A database failure as a CLError (not OK), with the exception inside. ErrorDescription holds the
    /// database error number. A busy/locked database (another writer holds the lock) is reported as a
    /// timeout: ERRORCODE.SQLNETTIMEOUT with number -2, so the commands' deadlock and timeout retries handle it.
    /// </summary>
    public class CLDBError : CLError
    {
        public const int TIMEOUT_NUMBER = -2;

        public CLDBError(ERRORCODE code, string message, string methodName, int errorNumber, Exception inner)
            : base(code, ERRORTYPE.DATABASE, message, typeof(CLDBError).Assembly.GetName().Name, methodName, errorNumber, inner)
        { }

        /// <summary>The error for an exception raised while running <paramref name="sql"/> in <paramref name="methodName"/>.</summary>
        internal static CLDBError FromException(Exception ex, string sql, string methodName)
        {
            var sqlite = ex as SqliteException;
            bool busy = sqlite != null && (sqlite.SqliteErrorCode == SQLitePCL.raw.SQLITE_BUSY || sqlite.SqliteErrorCode == SQLitePCL.raw.SQLITE_LOCKED);
            return new CLDBError(busy ? ERRORCODE.SQLNETTIMEOUT : ERRORCODE.DB_ERROR,
                "DB error: " + ex.Message + (sql == null ? "" : " SQL: " + sql), methodName,
                busy ? TIMEOUT_NUMBER : (sqlite != null ? sqlite.SqliteErrorCode : 0), ex);
        }

        /// <summary>The answer of a write that touched no row (IsOKorNoData accepts it).</summary>
        internal static CLError NoData(string sql)
        {
            return new CLError(ERRORCODE.DB_NO_DATA, ERRORTYPE.DATABASE, "No row affected. SQL: " + sql);
        }
    }
}
