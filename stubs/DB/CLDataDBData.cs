// Stand-in for the LRP DB library's SQL runners (CLTableCommonReader, CLDataDBData) on SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// Runs SQL on CLAPFDB's connection, inside its open transaction. The T-SQL given is translated first
    /// (CLDBSqlDialect). ExecuteReader answers the rows (null on failure, see GetLastError; no row: the no-data error); Execute answers
    /// CL_OK, the no-data error (DB_NO_DATA, accepted by IsOKorNoData) when no row was touched, or the error.
    /// </summary>
    public class CLTableCommonReader : IDisposable
    {
        private readonly CLAPFDB m_APFDB;
        private CLError m_LastError = CLError.CL_OK;

        public CLTableCommonReader() : this(null) { }

        public CLTableCommonReader(CLAPFDB apfdb)
        {
            m_APFDB = apfdb ?? CLAPFDB.Instance;
        }

        /// <summary>The database this object works on.</summary>
        protected CLAPFDB APFDB { get { return m_APFDB; } }

        /// <summary>The error of the last ExecuteReader/Execute (CL_OK after a success).</summary>
        public CLError GetLastError() { return m_LastError; }

        /// <summary>A parameter; null and the "not set" values other than text (DBDEF.*_DEF) are bound as NULL, text as given.</summary>
        public IDbDataParameter CreateParameter(string name, object value)
        {
            return new SqliteParameter(name, CLDBValue.ToDbValue(value));
        }

        /// <summary>A unicode text parameter (a plain parameter here).</summary>
        public IDbDataParameter CreateParameterW(string name, object value) { return CreateParameter(name, value); }

        /// <summary>An ansi text parameter (a plain parameter here).</summary>
        public IDbDataParameter CreateParameterA(string name, object value) { return CreateParameter(name, value); }

        /// <summary>Runs the SQL; answers the rows of its (first) result set, or null on failure.</summary>
        public CLDataCommonBuff[] ExecuteReader(string sql, IEnumerable<IDbDataParameter> prms = null)
        {
            string run = null;
            try
            {
                run = CLDBSqlDialect.Translate(sql);
                var rows = new List<CLDataCommonBuff>();
                using (SqliteCommand cmd = m_APFDB.CreateCommand(run, prms))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    bool read = false;
                    do
                    {
                        if (read || reader.FieldCount == 0)
                            continue;
                        read = true;
                        while (reader.Read())
                        {
                            var row = new CLDataCommonBuff();
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string name = reader.GetName(i);
                                if (!row.IsExistField(name))
                                    row.SetFieldValue(name, reader.GetValue(i));
                            }
                            rows.Add(row);
                        }
                    } while (reader.NextResult());
                }
                m_LastError = rows.Count > 0 ? CLError.CL_OK : new CLError(CLError.ERRORCODE.DB_NO_DATA, CLError.ERRORTYPE.DATABASE, "No row found. SQL: " + sql);
                return rows.ToArray();
            }
            catch (Exception ex)
            {
                m_LastError = CLDBError.FromException(ex, run ?? sql, "ExecuteReader");
                return null;
            }
        }

        /// <summary>Runs the SQL: CL_OK, the no-data error when no row was touched, or the error.</summary>
        public CLError Execute(string sql, IEnumerable<IDbDataParameter> prms = null)
        {
            string run = null;
            try
            {
                run = CLDBSqlDialect.Translate(sql);
                int count;
                using (SqliteCommand cmd = m_APFDB.CreateCommand(run, prms))
                {
                    count = cmd.ExecuteNonQuery();
                }
                m_LastError = count > 0 ? CLError.CL_OK : CLDBError.NoData(sql);
            }
            catch (Exception ex)
            {
                m_LastError = CLDBError.FromException(ex, run ?? sql, "Execute");
            }
            return m_LastError;
        }

        public virtual void Dispose() { }
    }

    /// <summary>The SQL runner commands use (using (var dbdata = new CLDataDBData()) {...}).</summary>
    public class CLDataDBData : CLTableCommonReader
    {
        public CLDataDBData() : base() { }

        /// <summary>The database (connection and transaction) this object works on.</summary>
        public CLAPFDB CurrentAPFDB { get { return APFDB; } }

        /// <summary>The database's current time (DBDEF.DT_DEF on failure).</summary>
        public DateTime ExecuteGetDate()
        {
            CLDataCommonBuff[] rows = ExecuteReader("SELECT GETDATE() AS NowDTTM");
            if (rows == null || rows.Length == 0)
                return DBDEF.DT_DEF;
            return rows[0].GetDateTimeValue(0);
        }
    }
}
