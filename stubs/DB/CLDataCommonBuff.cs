// Stand-in for the LRP DB library's row buffer (CLDataCommonBuff): column name to value, with typed getters.
using System;
using System.Collections.Generic;
using System.Linq;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// A row read through CLDataDBData/CLTableCommonReader.ExecuteReader, and the base of a record's field bag:
    /// column name (case-insensitive) to value, in column order. NULL is kept as null; the typed getters
    /// answer the "not set" value (DBDEF.*_DEF, text "", byte[] -> null) for a NULL or missing field.
    /// </summary>
    public partial class CLDataCommonBuff
    {
        private readonly List<string> m_names = new List<string>();
        private readonly List<object> m_values = new List<object>();
        private readonly Dictionary<string, int> m_index = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public CLDataCommonBuff() { }

        /// <summary>The field names, in column (or first set) order.</summary>
        public string[] GetFieldNames() { return m_names.ToArray(); }

        public bool IsExistField(string name) { return name != null && m_index.ContainsKey(name); }

        /// <summary>The value as held (null for NULL or a missing field).</summary>
        public object GetFieldValue(string name)
        {
            int i;
            return (name != null && m_index.TryGetValue(name, out i)) ? m_values[i] : null;
        }

        public object GetFieldValue(int index) { return m_values[index]; }

        /// <summary>Sets (or adds) a field. The name keeps the spelling of the latest set.</summary>
        public void SetFieldValue(string name, object value)
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
            if (value is DBNull)
                value = null;
            int i;
            if (m_index.TryGetValue(name, out i))
            {
                m_names[i] = name;
                m_values[i] = value;
            }
            else
            {
                m_index.Add(name, m_names.Count);
                m_names.Add(name);
                m_values.Add(value);
            }
        }

        public object this[string name]
        {
            get { return GetFieldValue(name); }
            set { SetFieldValue(name, value); }
        }

        public string GetStrValue(string name) { return CLDBValue.ToStr(GetFieldValue(name)); }
        public int GetIntValue(string name) { return CLDBValue.ToInt(GetFieldValue(name)); }
        public long GetLongValue(string name) { return CLDBValue.ToLong(GetFieldValue(name)); }
        public decimal GetDecimalValue(string name) { return CLDBValue.ToDecimal(GetFieldValue(name)); }
        public double GetDoubleValue(string name) { return CLDBValue.ToDouble(GetFieldValue(name)); }
        public DateTime GetDateTimeValue(string name) { return CLDBValue.ToDateTime(GetFieldValue(name)); }
        public byte[] GetBytesValue(string name) { return CLDBValue.ToBytes(GetFieldValue(name)); }

        public long GetLongValue(int index) { return CLDBValue.ToLong(GetFieldValue(index)); }
        public DateTime GetDateTimeValue(int index) { return CLDBValue.ToDateTime(GetFieldValue(index)); }

        /// <summary>The fields as name/value pairs, in order.</summary>
        internal IEnumerable<KeyValuePair<string, object>> Fields()
        {
            for (int i = 0; i < m_names.Count; i++)
                yield return new KeyValuePair<string, object>(m_names[i], m_values[i]);
        }

        internal void ClearFields()
        {
            m_names.Clear();
            m_values.Clear();
            m_index.Clear();
        }

        /// <summary>Copies every field of this buffer into <paramref name="dest"/>.</summary>
        internal void CopyAllTo(CLDataCommonBuff dest)
        {
            for (int i = 0; i < m_names.Count; i++)
                dest.SetFieldValue(m_names[i], m_values[i]);
        }

        public override string ToString()
        {
            return string.Join(", ", Fields().Select(f => f.Key + "=" + (f.Value is byte[] b ? "byte[" + b.Length + "]" : CLDBValue.ToStr(f.Value))));
        }
    }
}
