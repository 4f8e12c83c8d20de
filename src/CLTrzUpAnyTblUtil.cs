#region << Using >>

using System;
using System.Collections.Generic;
using Talnovan.LRP;
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.CheckDigit;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using Talnovan.LRP.STB;

#endregion

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// データ更新(AnyTbl)ユーティリティクラス
    /// </summary>
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Each table below is keyed by table name; nothing here fills them, so a lookup for a name
        /// with no entry throws KeyNotFoundException unless callers use TryGetValue.
        /// </summary>
        internal static Dictionary<string, Func<CLStbXmlElement, CLDataBuffBase>> s_ParseXmlToCLData;
        internal static Dictionary<string, Action<CLStbXmlElement, string, CLDataBuffBase>> s_WriteAnyTblJnlXml;
        internal static Dictionary<string, string> s_MstTables;
        /// <summary>
        /// Takes the record carrying the key and returns the row read under lock.
        /// </summary>
        internal static Dictionary<string, Func<CLDataBuffBase, CLDataBuffBase>> s_ReadRecordWithLock;
        internal static Dictionary<string, Func<CLDataDBData, CLDataBuffBase, CLError>> s_DeleteRecord;
        internal static Dictionary<string, Func<CLDataDBData, CLDataBuffBase, CLError>> s_UpdateRecord;
        internal static Dictionary<string, Func<CLDataDBData, CLDataBuffBase, CLError>> s_UpdateCanRecord;
        internal static Dictionary<string, Func<CLDataDBData, CLDataBuffBase, CLError>> s_InsertRecord;
        /// <summary>
        /// Bulk insert gets the whole record array in one call, with a timestamp and two counts.
        /// </summary>
        internal static Dictionary<string, Func<CLDataDBData, CLDataBuffBase[], DateTime, int, int, CLError>> s_BulkInsertRecords;
    }
}
