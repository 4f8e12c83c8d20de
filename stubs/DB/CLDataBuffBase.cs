// Stand-in for the LRP DB library's record base (CLDataBuffBase), its field bag (CLDataTblBase) and the typed table base (CLTableBase<T>).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Talnovan.LRP.Core;
using System.Reflection;

namespace Talnovan.LRP.DB
{
    /// <summary>
    /// Base of every CLData&lt;Table&gt; record. The values live in a field bag (DataBuffBase),
    /// keyed by column name; the record's typed properties read and write that bag.
    /// State: a new record is INSERTED; a record read from the database (or after BeginUpdate/EndUpdate)
    /// is NO_CHANGE while its values equal the baseline and UPDATED once a field differs; Delete() marks DELETED.
    /// </summary>
    public abstract partial class CLDataBuffBase
    {
        public enum enDataBuffState { NO_CHANGE, INSERTED, UPDATED, DELETED }

        private CLDataTblBase m_DataBuffBase;

        /// <summary>A new record (state INSERTED).</summary>
        protected CLDataBuffBase()
        {
            m_DataBuffBase = new CLDataTblBase(this);
        }

        /// <summary>A record filled from a row read from the database (state NO_CHANGE until a field changes).</summary>
        protected CLDataBuffBase(CLDataCommonBuff databuff)
        {
            m_DataBuffBase = new CLDataTblBase(this);
            if (databuff != null)
                databuff.CopyAllTo(m_DataBuffBase);
            m_DataBuffBase.MarkBaseline();
        }

        /// <summary>The field bag holding this record's values.</summary>
        public CLDataTblBase DataBuffBase { get { return m_DataBuffBase; } }

        /// <summary>The table name, e.g. "GLMstCont".</summary>
        public abstract string GetTableName();

        /// <summary>The key column names of the table.</summary>
        public abstract string[] GetTablePKFieldNames();

        /// <summary>The field's value, typed as the record's property of that name (raw bag value when there is none).</summary>
        public object GetFieldValue(string name)
        {
            PropertyInfo prop = FindProperty(GetType(), name);
            if (prop != null && prop.CanRead)
                return prop.GetValue(this);
            return m_DataBuffBase.GetFieldValue(name);
        }

        /// <summary>Sets a field by name.</summary>
        public void SetFieldValue(string name, object value)
        {
            m_DataBuffBase.SetFieldValue(name, value);
        }

        public enDataBuffState GetCurrentDataState() { return m_DataBuffBase.GetState(); }

        /// <summary>Fields changed since read / BeginUpdate / EndUpdate; for a new record, the fields set.</summary>
        public string[] GetDiffFieldNames() { return m_DataBuffBase.GetDiffFieldNames(); }

        /// <summary>Takes the current values as the record's stored values and tracks changes from here (NO_CHANGE, then UPDATED).</summary>
        public void BeginUpdate() { m_DataBuffBase.MarkBaseline(); }

        /// <summary>After a successful write: the current values become the baseline (NO_CHANGE).</summary>
        public void EndUpdate() { m_DataBuffBase.MarkBaseline(); }

        /// <summary>Puts the record back to the values and state it had at read / BeginUpdate / EndUpdate (NO_CHANGE).</summary>
        public void Rollback() { m_DataBuffBase.RestoreBaseline(); }

        /// <summary>Marks the record as new (INSERTED): every field set is to be written.</summary>
        public void BeginInsert() { m_DataBuffBase.MarkInserted(); }

        /// <summary>Marks the record for deletion (DELETED).</summary>
        public void Delete() { m_DataBuffBase.MarkDeleted(); }

        /// <summary>A copy of this record (same runtime type) with its own field bag and state (see ShallowCopy&lt;T&gt;).</summary>
        internal CLDataBuffBase CopyRecord()
        {
            CLDataBuffBase copy = (CLDataBuffBase)MemberwiseClone();
            copy.m_DataBuffBase = m_DataBuffBase.Clone(copy);
            return copy;
        }

        /// <summary>A record (same runtime type, NO_CHANGE) holding the values as they were at read / BeginUpdate.</summary>
        public CLDataBuffBase CreateCLDataFromBeginUpdateData()
        {
            CLDataBuffBase copy = (CLDataBuffBase)MemberwiseClone();
            copy.m_DataBuffBase = m_DataBuffBase.CloneBaseline(copy);
            return copy;
        }

        public T CreateCLDataFromBeginUpdateData<T>() where T : CLDataBuffBase
        {
            return (T)CreateCLDataFromBeginUpdateData();
        }

        /// <summary>Table name and key values, e.g. "GLMstCont(ContCD=001, StartDT=20200101)".</summary>
        public override string ToString()
        {
            string[] pks = GetTablePKFieldNames();
            string fields = (pks == null || pks.Length == 0)
                ? m_DataBuffBase.ToString()
                : string.Join(", ", pks.Select(pk => pk + "=" + CLDBValue.ToStr(m_DataBuffBase.GetFieldValue(pk))));
            return GetTableName() + "(" + fields + ")";
        }

        private static readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> s_Properties =
            new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>The record type's public instance property of that name (most derived first, case-insensitive).</summary>
        internal static PropertyInfo FindProperty(Type type, string name)
        {
            if (name == null)
                return null;
            Dictionary<string, PropertyInfo> props = s_Properties.GetOrAdd(type, t =>
            {
                var map = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                for (Type cur = t; cur != null && cur != typeof(CLDataBuffBase); cur = cur.BaseType)
                {
                    foreach (PropertyInfo p in cur.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        if (p.GetIndexParameters().Length == 0 && !map.ContainsKey(p.Name))
                            map.Add(p.Name, p);
                    }
                }
                return map;
            });
            PropertyInfo prop;
            return props.TryGetValue(name, out prop) ? prop : null;
        }
    }

    /// <summary>ShallowCopy of a record, typed as the receiver: CLDataX x = rec.ShallowCopy(); or rec.ShallowCopy&lt;CLDataX&gt;().</summary>
    public static class CLDataBuffBaseExtensions
    {
        /// <summary>A copy of the record (same runtime type) with its own copy of the field bag and of its state.</summary>
        public static T ShallowCopy<T>(this T src) where T : CLDataBuffBase
        {
            return src == null ? null : (T)src.CopyRecord();
        }
    }

    /// <summary>
    /// Field bag of a record: column name to value, with the values as read (baseline, for GetDiffFieldNames)
    /// and the record's state. Typed getters answer the "not set" value (DBDEF.*_DEF) for a missing or NULL field.
    /// </summary>
    public partial class CLDataTblBase : CLDataCommonBuff
    {
        private CLDataBuffBase m_Owner;
        // INSERTED, DELETED, or NO_CHANGE meaning "compare with m_Baseline" (NO_CHANGE or UPDATED)
        private CLDataBuffBase.enDataBuffState m_Mode = CLDataBuffBase.enDataBuffState.INSERTED;
        private Dictionary<string, object> m_Baseline;

        public CLDataTblBase() { }

        internal CLDataTblBase(CLDataBuffBase owner) { m_Owner = owner; }

        internal void MarkBaseline()
        {
            m_Baseline = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in Fields())
                m_Baseline[f.Key] = f.Value;
            m_Mode = CLDataBuffBase.enDataBuffState.NO_CHANGE;
        }

        internal void MarkInserted()
        {
            m_Baseline = null;
            m_Mode = CLDataBuffBase.enDataBuffState.INSERTED;
        }

        internal void MarkDeleted() { m_Mode = CLDataBuffBase.enDataBuffState.DELETED; }

        internal CLDataBuffBase.enDataBuffState GetState()
        {
            if (m_Mode != CLDataBuffBase.enDataBuffState.NO_CHANGE)
                return m_Mode;
            return GetDiffFieldNames().Length > 0 ? CLDataBuffBase.enDataBuffState.UPDATED : CLDataBuffBase.enDataBuffState.NO_CHANGE;
        }

        internal string[] GetDiffFieldNames()
        {
            if (m_Baseline == null)
                return GetFieldNames();

            var diff = new List<string>();
            foreach (var f in Fields())
            {
                object org;
                m_Baseline.TryGetValue(f.Key, out org);
                if (!CLDBValue.ValueEquals(f.Value, org))
                    diff.Add(f.Key);
            }
            return diff.ToArray();
        }

        /// <summary>
        /// Copies this bag's fields into <paramref name="dest"/> (source.CopyFieldValues(destination));
        /// when dest belongs to a record, only the fields that record has.
        /// </summary>
        public void CopyFieldValues(CLDataTblBase dest)
        {
            foreach (var f in Fields())
            {
                if (dest.m_Owner != null)
                {
                    PropertyInfo prop = CLDataBuffBase.FindProperty(dest.m_Owner.GetType(), f.Key);
                    if (prop == null || !prop.CanWrite)
                        continue;
                }
                dest.SetFieldValue(f.Key, f.Value);
            }
        }

        internal CLDataTblBase Clone(CLDataBuffBase owner)
        {
            var copy = new CLDataTblBase(owner);
            CopyAllTo(copy);
            copy.m_Mode = m_Mode;
            copy.m_Baseline = m_Baseline == null ? null : new Dictionary<string, object>(m_Baseline, StringComparer.OrdinalIgnoreCase);
            return copy;
        }

        internal CLDataTblBase CloneBaseline(CLDataBuffBase owner)
        {
            var copy = new CLDataTblBase(owner);
            CopyBaselineTo(copy);
            copy.MarkBaseline();
            return copy;
        }

        internal void RestoreBaseline()
        {
            if (m_Baseline == null)
                return;
            var restored = new CLDataTblBase();
            CopyBaselineTo(restored);
            ClearFields();
            restored.CopyAllTo(this);
            m_Mode = CLDataBuffBase.enDataBuffState.NO_CHANGE;
        }

        /// <summary>Copies the baseline values into dest, in the current field order and spelling.</summary>
        private void CopyBaselineTo(CLDataTblBase dest)
        {
            if (m_Baseline == null)
                return;
            foreach (var f in Fields())
                if (m_Baseline.ContainsKey(f.Key))
                    dest.SetFieldValue(f.Key, m_Baseline[f.Key]);
            foreach (var b in m_Baseline)
                if (!dest.IsExistField(b.Key))
                    dest.SetFieldValue(b.Key, b.Value);
        }
    }

    /// <summary>
    /// Generic base of every CLTable&lt;Table&gt;: ExecuteReader answers typed records (built with T's
    /// (CLDataCommonBuff) constructor, state NO_CHANGE; null on failure, see GetLastError), Execute,
    /// CreateParameter/W/A, all inside CLAPFDB's open transaction.
    /// </summary>
    public partial class CLTableBase<T> : CLTableCommonReader where T : CLDataBuffBase
    {
        private static readonly ConstructorInfo s_Ctor = typeof(T).GetConstructor(
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(CLDataCommonBuff) }, null);

        public CLTableBase() : base() { }
        public CLTableBase(CLAPFDB apfdb) : base(apfdb) { }

        public new T[] ExecuteReader(string sql, IEnumerable<IDbDataParameter> prms = null)
        {
            CLDataCommonBuff[] rows = base.ExecuteReader(sql, prms);
            if (rows == null)
                return null;
            if (s_Ctor == null)
                throw new MissingMethodException(typeof(T).FullName + " has no (CLDataCommonBuff) constructor.");
            return rows.Select(r => (T)s_Ctor.Invoke(new object[] { r })).ToArray();
        }
    }
}
