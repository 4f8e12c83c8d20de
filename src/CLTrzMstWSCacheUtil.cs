/*
 * Loads three WS master tables once into an in-memory singleton and answers lookups by WSCD.
 * Instance builds the object lazily with double-checked locking, calling
 * CLTrzBCRcv.Instance.Init() just before loading. The constructor reads every row of each table
 * and throws the table's last error if a read returns null, so no instance is stored on failure.
 * ResetInstance drops the cache, and the next Instance access reloads it. GetParentWSCD walks the
 * family table level by level to collect every ancestor WSCD.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using Talnovan.LRP.STB;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// WSマスタ情報のキャッシュを保持するユーティリティ
    /// </summary>
    class CLTrzMstWSCacheUtil
    {
        /// <summary>
        /// CLTrzMstWSCacheUtilクラスのクラスオブジェクトを作成
        /// </summary>
        private CLTrzMstWSCacheUtil()
        {
            // Groups item rows by WSCD and keeps every row of a code as an array.
            using (CLTableGLMstWSItem tblMstWSItem = new CLTableGLMstWSItem())
            {
                CLDataGLMstWSItem[] dataMstWSItem = tblMstWSItem.ExecuteByAllFromGLMstWSItem();
                if (dataMstWSItem == null)
                {
                    throw tblMstWSItem.GetLastError();
                }
                this.m_htWSCDToMstWSItem = dataMstWSItem.ToLookup(it => it.WSCD).ToDictionary(it => it.Key, it => it.ToArray());
            }

            using (CLTableGLMstWS tblMstWS = new CLTableGLMstWS())
            {
                CLDataGLMstWS[] dataMstWS = tblMstWS.ExecuteByAllFromGLMstWS();
                if (dataMstWS == null)
                {
                    throw tblMstWS.GetLastError();
                }
                this.m_MstWSAll = dataMstWS;
                // The dictionary keeps only the first row per WSCD, while m_MstWSAll keeps all
                // rows as read.
                this.m_htWSCDToMstWS = dataMstWS.ToLookup(it => it.WSCD).ToDictionary(it => it.Key, it => it.First());
            }

            using (CLTableGLMstWSFmy tblMstWSFmy = new CLTableGLMstWSFmy())
            {
                CLDataGLMstWSFmy[] dataMstWSFmy = tblMstWSFmy.ExecuteByAllFromGLMstWSFmy();
                if (dataMstWSFmy == null)
                {
                    throw tblMstWSFmy.GetLastError();
                }
                // Maps each WSCD to all of its WSFmyCD values. GetParentWSCD follows these as
                // parent links.
                this.m_htWSCDToParentWSCD = dataMstWSFmy.ToLookup(it => it.WSCD, it => it.WSFmyCD).ToDictionary(it => it.Key, it => it.ToArray());
            }
        }

        /// <summary>
        /// 保持しているMSTキャッシュをすべて破棄
        /// </summary>
        public static void ResetInstance()
        {
            // Only clears the static reference. Callers still holding the old instance keep
            // reading its old data.
            lock (s_objLock)
            {
                s_instance = null;
            }
        }

        /// <summary>
        /// CLTrzMstWSCacheUtilクラスのクラスオブジェクトを取得
        /// </summary>
        /// <returns>CLTrzMstWSCacheUtilのクラスオブジェクト</returns>
        /// <exception cref="System.Exception">マスタの取得に失敗した場合の例外</exception>
        public static CLTrzMstWSCacheUtil Instance
        {
            get
            {
                if (s_instance == null)
                {
                    lock (s_objLock)
                    {
                        if (s_instance == null)
                        {
                            // Init runs under the lock and only when a new cache is built, before
                            // the master tables are read.
                            CLTrzBCRcv.Instance.Init();
                            s_instance = new CLTrzMstWSCacheUtil();
                        }
                    }
                }
                return s_instance;
            }
        }

        /// <summary>
        /// WSCDからマスタレコードを返却します。
        /// </summary>
        /// <param name="wscd">WSCD</param>
        public CLDataGLMstWS GetMstWS(String wscd)
        {
            // An unknown WSCD returns null. A null wscd makes Dictionary.ContainsKey throw
            // ArgumentNullException.
            if (this.m_htWSCDToMstWS.ContainsKey(wscd))
            {
                return this.m_htWSCDToMstWS[wscd];
            }
            return null;
        }

        /// <summary>
        /// マスタレコードを返却します。
        /// </summary>
        public CLDataGLMstWS[] GetMstWSAll()
        {
            // Returns the cached array itself, not a copy, so every caller shares it.
            return this.m_MstWSAll;
        }

        /// <summary>
        /// WSCDからマスタレコードを返却します。
        /// </summary>
        /// <param name="wscd">WSCD</param>
        public CLDataGLMstWSItem[] GetMstWSItem(String wscd)
        {
            if (this.m_htWSCDToMstWSItem.ContainsKey(wscd))
            {
                return this.m_htWSCDToMstWSItem[wscd];
            }
            // An unknown WSCD gives null rather than an empty array.
            return null;
        }

        /// <summary>
        /// WSCDから親になるWSCDを返却します。
        /// </summary>
        /// <param name="wscd">自分のWSCD</param>
        public String[] GetParentWSCD(String wscd)
        {
            //処理済みのWSCD
            Dictionary<String, String> htCacheMem = new Dictionary<string, string>();
            // The starting code is marked as seen first, so a cycle leading back to it never adds
            // it to the result.
            htCacheMem.Add(wscd, wscd);

            //結果群
            List<String> tempResult = new List<String>();

            //中間作業用
            List<String> statusList = new List<String>();

            //処理対象の候補
            statusList.Add(wscd);
            // Each pass handles one level of parents. With A→B, B→C and B→A, the first pass adds
            // B, the second adds C and skips A, and the third finds no parents for C. The result
            // is [B, C], ordered by level, then by table order.
            while (statusList.Count != 0)
            {
                List<String> nextLoop = new List<String>();
                foreach (String procTarget in statusList)
                {
                    if (this.m_htWSCDToParentWSCD.ContainsKey(procTarget))
                    {
                        String[] parentWs = this.m_htWSCDToParentWSCD[procTarget];
                        foreach (String procWs in parentWs)
                        {
                            if (htCacheMem.ContainsKey(procWs) == false)
                            {   //見つかったアイテムのキャッシュがない場合
                                tempResult.Add(procWs);
                                htCacheMem.Add(procWs, procWs);
                                nextLoop.Add(procWs);
                            }
                        }
                    }
                }
                statusList = nextLoop;
            }
            // Returns an empty array when the code has no parents.
            return tempResult.ToArray();
        }

        /// <summary>
        /// CLTrzMstWSCacheUtilのインスタンスを保持するSingletonプロパティ
        /// </summary>
        private static CLTrzMstWSCacheUtil s_instance = null;

        /// <summary>
        /// lock確保用
        /// </summary>
        private static Object s_objLock = new Object();

        /// <summary>
        /// WSCD毎のWSマスタ
        /// </summary>
        private Dictionary<String, CLDataGLMstWS> m_htWSCDToMstWS;
        /// <summary>
        /// WSマスタ一覧
        /// </summary>
        private CLDataGLMstWS[] m_MstWSAll;

        /// <summary>
        /// WSCD毎のWS品番情報
        /// </summary>
        private Dictionary<String, CLDataGLMstWSItem[]> m_htWSCDToMstWSItem;

        /// <summary>
        /// WSCDからフィーダーWSを引く為のMAP
        /// </summary>
        private Dictionary<String, String[]> m_htWSCDToParentWSCD;

    }

}
