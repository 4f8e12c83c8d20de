// Stand-in for the LRP DB library's bulk copy (CLDbSqlBulkCopy): writes a DataTable's rows through its column mapping.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// Inserts every row of a DataTable into DestinationTableName, column by column through the mapping
    /// (source DataTable column -> destination table column; without a mapping, each column to the same name),
    /// with parameters, on the connection of the given CLDataDBData and inside its open transaction.
    /// DBNull and the "not set" values other than text (DBDEF.*_DEF) are written as NULL, text as given.
    /// </summary>
    public class CLDbSqlBulkCopy : IDisposable
    {
        private readonly CLDataDBData m_DBData;
        private readonly List<KeyValuePair<string, string>> m_Mappings = new List<KeyValuePair<string, string>>();

        public CLDbSqlBulkCopy(CLDataDBData dbdata)
        {
            m_DBData = dbdata ?? throw new ArgumentNullException(nameof(dbdata));
        }

        public string DestinationTableName { get; set; }

        /// <summary>Sets the column mapping: pairs of (source column, destination column).</summary>
        public void SetBulkCopyColumnMapping(params KeyValuePair<string, string>[] mappings)
        {
            SetBulkCopyColumnMapping((IEnumerable<KeyValuePair<string, string>>)mappings);
        }

        public void SetBulkCopyColumnMapping(IEnumerable<KeyValuePair<string, string>> mappings)
        {
            m_Mappings.Clear();
            if (mappings != null)
                m_Mappings.AddRange(mappings);
        }

        /// <summary>Inserts the rows; CL_OK, or the error of the first row that failed.</summary>
        public CLError WriteToServer(DataTable table)
        {
            string sql = null;
            try
            {
                if (string.IsNullOrEmpty(DestinationTableName))
                    throw new InvalidOperationException("DestinationTableName is not set.");

                List<KeyValuePair<string, string>> map = m_Mappings.Count > 0
                    ? m_Mappings
                    : table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, string>(c.ColumnName, c.ColumnName)).ToList();
                DataColumn[] sources = map.Select(kv => table.Columns[kv.Key]
                    ?? throw new InvalidOperationException("The mapping's source column " + kv.Key + " is not in the DataTable.")).ToArray();

                var sb = new StringBuilder();
                sb.Append("INSERT INTO [").Append(DestinationTableName.Replace("]", "]]")).Append("] (");
                sb.Append(string.Join(", ", map.Select(kv => "[" + kv.Value.Replace("]", "]]") + "]")));
                sb.Append(") VALUES (");
                sb.Append(string.Join(", ", map.Select((kv, i) => "@p" + i)));
                sb.Append(")");
                sql = sb.ToString();

                using (SqliteCommand cmd = m_DBData.CurrentAPFDB.CreateCommand(sql, null))
                {
                    var prms = new SqliteParameter[sources.Length];
                    for (int i = 0; i < sources.Length; i++)
                        prms[i] = cmd.Parameters.Add(new SqliteParameter("@p" + i, DBNull.Value));

                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                            continue;
                        for (int i = 0; i < sources.Length; i++)
                            prms[i].Value = CLDBValue.ToDbValue(row[sources[i]]);
                        cmd.ExecuteNonQuery();
                    }
                }
                return CLError.CL_OK;
            }
            catch (Exception ex)
            {
                return CLDBError.FromException(ex, sql, "WriteToServer");
            }
        }

        public void Dispose() { }
    }
}
