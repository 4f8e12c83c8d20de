// Stand-in for the LRP library's application database (CLAPFDB): the one connection (SQLite file) and its transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// The one database connection, to the file CLAPF.Instance names (DBFilePath). A file that does not
    /// exist is created and the schema (SchemaFilePath) is run on it. When CLAPF.Instance is replaced
    /// (CLAPF.Initialize), the connection is closed and reopened on the new file. Every table object and
    /// CLDataDBData runs its SQL on this connection, inside the open transaction if there is one.
    /// </summary>
    public class CLAPFDB : IDisposable
    {
        private static readonly object s_Lock = new object();
        private static CLAPFDB s_Instance;

        private readonly CLAPF m_APF;
        private SqliteConnection m_Connection;
        private SqliteTransaction m_Transaction;

        public static CLAPFDB Instance
        {
            get
            {
                lock (s_Lock)
                {
                    CLAPF apf = CLAPF.Instance;
                    if (s_Instance == null || !ReferenceEquals(s_Instance.m_APF, apf))
                    {
                        if (s_Instance != null)
                            s_Instance.Dispose();
                        s_Instance = new CLAPFDB(apf);
                    }
                    return s_Instance;
                }
            }
        }

        private CLAPFDB(CLAPF apf)
        {
            m_APF = apf;
            string path = Path.GetFullPath(apf.DBFilePath);
            bool create = !File.Exists(path);
            if (create && !string.IsNullOrEmpty(Path.GetDirectoryName(path)))
                Directory.CreateDirectory(Path.GetDirectoryName(path));

            var csb = new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false };
            m_Connection = new SqliteConnection(csb.ToString());
            m_Connection.Open();
            if (!create)
                return;

            try
            {
                // a new database: make the tables
                using (SqliteTransaction tran = m_Connection.BeginTransaction())
                using (SqliteCommand cmd = m_Connection.CreateCommand())
                {
                    cmd.Transaction = tran;
                    cmd.CommandText = File.ReadAllText(apf.SchemaFilePath);
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
            }
            catch
            {
                m_Connection.Dispose();
                m_Connection = null;
                File.Delete(path);
                throw;
            }
        }

        public bool IsInTransaction { get { return m_Transaction != null; } }

        /// <summary>Begins the transaction (BEGIN IMMEDIATE: takes the write lock). Transactions do not nest.</summary>
        public void BeginTransaction()
        {
            if (m_Transaction != null)
                throw new InvalidOperationException("A transaction is already open.");
            m_Transaction = m_Connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            if (m_Transaction == null)
                throw new InvalidOperationException("No transaction is open.");
            SqliteTransaction tran = m_Transaction;
            tran.Commit();
            m_Transaction = null;
            tran.Dispose();
        }

        public void RollBackTransaction()
        {
            if (m_Transaction == null)
                return;
            SqliteTransaction tran = m_Transaction;
            m_Transaction = null;
            try
            {
                tran.Rollback();
            }
            finally
            {
                tran.Dispose();
            }
        }

        /// <summary>A command on this connection, in the open transaction, with the parameters bound (their values as CreateParameter converted them).</summary>
        internal SqliteCommand CreateCommand(string sql, IEnumerable<IDbDataParameter> prms)
        {
            SqliteCommand cmd = m_Connection.CreateCommand();
            cmd.Transaction = m_Transaction;
            cmd.CommandText = sql;
            if (prms != null)
            {
                foreach (IDbDataParameter p in prms)
                {
                    if (p != null)
                        cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
                }
            }
            return cmd;
        }

        public void Dispose()
        {
            if (m_Connection == null)
                return;
            RollBackTransaction();
            m_Connection.Dispose();
            m_Connection = null;
        }
    }
}
