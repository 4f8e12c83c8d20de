/*
 * Sort key for entries in the arrival-waiting storage area, carrying RID, SYS, ItemCD, YokiCD1 and
 * CntID as read-only strings fixed at construction. Only CntID and YokiCD1 take part in ordering;
 * RID, SYS and ItemCD are carried along and exposed to the caller.
 */
using System;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 入荷待格納取置場での並べ替えをするためのキークラス
    /// </summary>
    internal class RIDSYSItemCDYokiCD1CntID : IComparable
    {
        private string m_rid;
        private string m_sys;
        private string m_itemcd;
        private string m_yokicd1;
        private string m_cntid;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rid">ＲＩＤ</param>
        /// <param name="sys">システムシーケンス</param>
        /// <param name="itemcd">品番</param>
        /// <param name="yokicd1">荷揃置場ｺｰﾄﾞ1</param>
        /// <param name="cntid">梱包ｺｰﾄﾞ</param>
        public RIDSYSItemCDYokiCD1CntID(string rid, string sys, string itemcd, string yokicd1, string cntid)
        {
            m_rid = rid;
            m_sys = sys;
            m_itemcd = itemcd;
            m_yokicd1 = yokicd1;
            m_cntid = cntid;
        }

        /// <summary>
        /// ＲＩＤを取得
        /// </summary>
        public string RID
        {
            get
            {
                return m_rid;
            }
        }

        /// <summary>
        /// システムシーケンスを取得
        /// </summary>
        public string SYS
        {
            get
            {
                return m_sys;
            }
        }

        /// <summary>
        /// 品番を取得
        /// </summary>
        public string ItemCD
        {
            get
            {
                return m_itemcd;
            }
        }

        /// <summary>
        /// 荷揃置場ｺｰﾄﾞ1を取得
        /// </summary>
        public string YokiCD1
        {
            get
            {
                return m_yokicd1;
            }
        }

        /// <summary>
        /// 梱包ｺｰﾄﾞを取得
        /// </summary>
        public string CntID
        {
            get
            {
                return m_cntid;
            }
        }

        /// <summary>
        /// 入荷待格納取置場での並べ替え
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            // obj must be this same type, or the cast throws InvalidCastException. Ordering is by
            // CntID, with YokiCD1 breaking ties: ("A","2") sorts before ("B","1"), and ("A","1")
            // before ("A","2"). A null CntID or YokiCD1 on this instance throws.
            RIDSYSItemCDYokiCD1CntID conobj = (RIDSYSItemCDYokiCD1CntID)obj;

            int ret = this.CntID.CompareTo(conobj.CntID);
            if (ret == 0)
            {
                ret = this.YokiCD1.CompareTo(conobj.YokiCD1);
            }

            return ret;
        }
    }
}
