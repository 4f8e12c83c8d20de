/*
 * Identifies a row by table name and primary-key values so it can serve as a dictionary key.
 * GetHashCode and Equals are overridden to compare those values rather than object identity.
 */
using System;
using System.Linq;

using Talnovan.LRP.DB;
namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 処理中のレコードがバッティングしないようにチェックするのに使用する
    /// </summary>
    /// <remarks>
    /// テーブル名、PKフィールドの値からユニークなhashcodeを生成する
    /// </remarks>
    public class CLTrzRecordKey
    {
        string m_tablename;
        object[] m_values;

        int m_iHash;

        /// <summary>
        /// テーブル名
        /// </summary>
        public string TableName { get { return m_tablename; } }

        /// <summary>
        /// The hash is the table-name hash XORed with the value count and with each non-null
        /// value's hash. For table "T" and values {5, null} it is "T".GetHashCode() ^ 2 ^ 5. XOR
        /// ignores order, so {1, 2} and {2, 1} collide, and Equals then tells them apart.
        /// </summary>
        internal CLTrzRecordKey(string tablename, object[] values)
        {
            m_tablename = tablename;
            m_values = values;
            
            //タブル名のハッシュ
            m_iHash = m_tablename.GetHashCode();

            //PK値の数のハッシュ
            m_iHash ^= values.Length.GetHashCode();

            //PK値のハッシュ
            foreach (var value in values)
            {
                // Null values are skipped here, but Equals still compares them by position.
                if (value != null)
                {
                    m_iHash ^= value.GetHashCode();
                }
            }
        }

        /// <summary>
        /// レコードのテーブル名とPKフィールドの値から生成する
        /// </summary>
        internal CLTrzRecordKey(CLDataBuffBase cld)
            : this(cld.GetTableName(), (from it in cld.GetTablePKFieldNames() select cld.GetFieldValue(it)).ToArray())
        {
        }

        /// <summary>
        /// HashCodeをオーバーライドして、一致したレコードを検出する
        /// </summary>
        public override int GetHashCode()
        {
            return m_iHash;
        }

        /// <summary>
        /// オブジェクトの一致をチェックする
        /// </summary>
        /// <param name="obj"></param>
        public override bool Equals(object obj)
        {
            CLTrzRecordKey objRecordKey = obj as CLTrzRecordKey;
            if (objRecordKey == null)
            {
                return false;
            }

            if (m_tablename != objRecordKey.m_tablename)
            {
                return false;
            }

            if (m_values.Length != objRecordKey.m_values.Length)
            {
                return false;
            }

            for (int pos = 0; pos < m_values.Length; pos++)
            {
                // Object.Equals treats two nulls as equal and otherwise uses the value's own
                // Equals, so a boxed int 1 and a boxed long 1 differ.
                if (!Object.Equals(m_values[pos], objRecordKey.m_values[pos]))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
