/*
 * Carries the result of the UP_ORDER command: the base error plus an ID, RDate, RNO, item codes,
 * container pairings, and a sequence-violation flag with the item codes it hit. The full
 * constructor fills all of these and replaces null item and container arrays with empty ones,
 * while the other constructors leave them at their defaults. WriteFieldValueToXml appends an
 * ADD_INF element after the base fields, and ParseXml reads that element back child by child. The
 * auto-arrival list exists only in memory and is set through SetAutoArriveReturns.
 */
using System.Collections.Generic;

using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// CLTrzUpOrderコマンドの戻り値
    /// </summary>
    public class CLTrzUpOrderReturnPrm : CLTrzReturnPrm
    {
        /// <inheritdoc />
        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.UP_ORDER;
        }

        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <returns>生成したインスタンス</returns>
        internal static CLTrzReturnPrm CreateInstance()
        {
            // The new instance has every field at its default: RID 0, RDate null, RNO 0, ItemCDs
            // and Conts null, and ChkUpSeqErr "0".
            return new CLTrzUpOrderReturnPrm();
        }

        /// <summary>
        /// ID番号
        /// </summary>
        private long m_rid = 0;

        /// <summary>
        /// 入庫日
        /// </summary>
        private string m_strRDate = null;

        /// <summary>
        /// 入庫時刻
        /// </summary>
        private int m_RNO = 0;

        /// <summary>
        /// 品番リスト
        /// </summary>
        private string[] m_strItemCDs;

        /// <summary>
        /// コンテナ抱き合わせ情報リスト
        /// </summary>
        private CLDataGLTrzCont[] m_conts;

        /// <summary>
        /// 入庫順序違反発生フラグ
        /// <para>0:発生せず</para>
        /// <para>1:発生した</para>
        /// </summary>
        private string m_ChkUpSeqErr = "0";

        /// <summary>
        /// 入庫順序違反の発生した品番リスト
        /// </summary>
        private string[] m_ChkUpSeqErrItemCDs;

        /// <summary>
        /// 自動入庫リスト
        /// </summary>
        private CLTrzSetArriveReturnPrm[] m_AutoArriveReturns;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal CLTrzUpOrderReturnPrm()
            : base()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="error">エラー情報</param>
        internal CLTrzUpOrderReturnPrm(CLError error)
            : base(error)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="error">エラー情報</param>
        /// <param name="rid">ID番号</param>
        /// <param name="strRDate">入庫日</param>
        /// <param name="rno">入庫時刻</param>
        /// <param name="strItemCDs">品番リスト</param>
        /// <param name="addyokis">コンテナ抱き合わせ情報リスト</param>
        /// <param name="isChkUpSeqErr">入庫順序違反発生有無</param>
        /// <param name="strChkUpSeqErrItemCDs">入庫順序違反の発生した品番リスト</param>
        internal CLTrzUpOrderReturnPrm(CLError error, long rid, string strRDate, int rno
            , string[] strItemCDs, CLDataGLTrzCont[] addyokis
            , bool isChkUpSeqErr, string[] strChkUpSeqErrItemCDs)
            : base(error)
        {
            this.m_rid = rid;
            this.m_strRDate = strRDate;
            this.m_RNO = rno;
            this.m_strItemCDs = strItemCDs;
            // Null item codes become an empty array, so results from this constructor always
            // expose non-null ItemCDs and Conts; instances from the other constructors keep null
            // there.
            if (this.m_strItemCDs == null)
            {
                this.m_strItemCDs = new string[0];
            }
            this.m_conts = addyokis;
            if (this.m_conts == null)
            {
                this.m_conts = new CLDataGLTrzCont[0];
            }
            // The flag is kept as the same string that is written to XML: true becomes "1" and
            // false becomes "0".
            this.m_ChkUpSeqErr = isChkUpSeqErr ? "1" : "0";
            // Unlike the two arrays above, this list may stay null, which the XML writer handles
            // by leaving out its element.
            this.m_ChkUpSeqErrItemCDs = strChkUpSeqErrItemCDs;
        }

        /// <inheritdoc />
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // The base fields are written first, so ADD_INF follows them under the root element.
            base.WriteFieldValueToXml(xdoc);

            // データ部
            CLStbXmlElement xm;
            CLStbXmlElement xm2;

            xm = new CLStbXmlElement("ADD_INF");

            xdoc.RootElement.AddChildNode(xm);

            // RID and RNO are written with StbCnvToString and read back in ParseXml with
            // StbCnvToLong and StbCnvToInt, so each pair must stay matched.
            xm.AddChildNode(new CLStbXmlElement("RID", this.RID.StbCnvToString()));
            xm.AddChildNode(new CLStbXmlElement("RDate", this.RDate));
            xm.AddChildNode(new CLStbXmlElement("RNO", this.RNO.StbCnvToString()));
            // Each item code becomes its own ItemCD element directly under ADD_INF, with no
            // wrapper; for ItemCDs {"A","B"} the output is two sibling ItemCD nodes.
            if (this.m_strItemCDs != null)
            {
                foreach (string strItemCD in this.m_strItemCDs)
                {
                    xm.AddChildNode(new CLStbXmlElement("ItemCD", strItemCD));
                }
            }

            #region コンテナ抱き合わせ情報リスト

            if (this.m_conts != null)
            {
                foreach (CLDataGLTrzCont addyoki in this.m_conts)
                {
                    // Each container gets its own Cont element holding ContCD and InContSeq.
                    xm2 = new CLStbXmlElement("Cont");

                    xm.AddChildNode(xm2);

                    xm2.AddChildNode(new CLStbXmlElement("ContCD", addyoki.ContCD));
                    xm2.AddChildNode(new CLStbXmlElement("InContSeq", addyoki.InContSeq.StbCnvToString()));
                }
            }

            #endregion コンテナ抱き合わせ情報リスト

            // ChkUpSeqErr is always written, even when it is "0", while the item list below is
            // written only when it has entries.
            xm.AddChildNode(new CLStbXmlElement("ChkUpSeqErr", ChkUpSeqErr));
            if (ChkUpSeqErrItemCDs != null
                && ChkUpSeqErrItemCDs.Length > 0)
            {
                // The wrapper keeps these ItemCD elements apart from the ItemCD elements written
                // directly under ADD_INF.
                xm2 = new CLStbXmlElement("ChkUpSeqErrItemCDs");
                xm.AddChildNode(xm2);

                foreach (string strItemCD in this.ChkUpSeqErrItemCDs)
                {
                    xm2.AddChildNode(new CLStbXmlElement("ItemCD", strItemCD));
                }
            }
        }

        /// <inheritdoc />
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            // The base part is parsed first; without an ADD_INF element every field here keeps its
            // current value.
            base.ParseXml(xdoc);

            // データ部
            if (xdoc.RootElement.IsExistsNode(
                "ADD_INF"))
            {
                CLStbXmlElement xm;

                xm = xdoc.RootElement.GetSingleChildNodeByName(
                    "ADD_INF");

                {
                    // Each child is read only when present, and a missing one leaves its field
                    // unchanged; for example, an absent RNO stays 0 on a newly created instance.
                    if (xm.IsExistsNode(
                        "RID"))
                    {
                        this.m_rid = xm.GetSingleChildNodeByName(
                            "RID").Value.StbCnvToLong();
                    }

                    if (xm.IsExistsNode(
                        "RDate"))
                    {
                        this.m_strRDate = xm.GetSingleChildNodeByName(
                            "RDate").Value;
                    }

                    if (xm.IsExistsNode(
                        "RNO"))
                    {
                        this.m_RNO = xm.GetSingleChildNodeByName(
                            "RNO").Value.StbCnvToInt();
                    }

                    // Because of this existence check, zero ItemCD elements leave m_strItemCDs as
                    // it was instead of setting an empty array, so an empty list written out reads
                    // back as null on a fresh instance.
                    if (xm.IsExistsNode(
                        "ItemCD"))
                    {
                        List<string> listItemCDs = new List<string>();

                        // 品番リスト取得
                        foreach (CLStbXmlElement xm3
                            in xm.GetChildNodeByName(
                                "ItemCD"))
                        {
                            listItemCDs.Add(xm3.Value);
                        }

                        this.m_strItemCDs = listItemCDs.ToArray();
                    }

                    if (xm.IsExistsNode(
                        "ChkUpSeqErr"))
                    {
                        // The flag text is taken as it stands, without checking that it is "0" or
                        // "1".
                        this.m_ChkUpSeqErr = xm.GetSingleChildNodeByName(
                            "ChkUpSeqErr").Value;
                    }

                    // Cont elements are not read back, so after parsing Conts
                    // stays null whatever was written.
                    if (xm.IsExistsNode(
                        "ChkUpSeqErrItemCDs"))
                    {
                        // Only ItemCD children of the wrapper are collected here; an empty list
                        // was never written, so on reading it stays null.
                        CLStbXmlElement xm2 = xm.GetSingleChildNodeByName(
                            "ChkUpSeqErrItemCDs");

                        List<string> lstItemCDs = new List<string>();
                        foreach (CLStbXmlElement xm3 in
                            xm2.GetChildNodeByName(
                                "ItemCD"))
                        {
                            lstItemCDs.Add(xm3.Value);
                        }
                        m_ChkUpSeqErrItemCDs = lstItemCDs.ToArray();
                    }
                }
            }
        }

        #region プロパティ

        /// <summary>
        /// ID番号
        /// </summary>
        public long RID
        {
            get { return this.m_rid; }
        }

        /// <summary>
        /// 入庫日
        /// </summary>
        public string RDate
        {
            get { return this.m_strRDate; }
        }

        /// <summary>
        /// 入庫時刻
        /// </summary>
        public int RNO
        {
            get { return this.m_RNO; }
        }

        /// <summary>
        /// 品番リスト
        /// </summary>
        public string[] ItemCDs
        {
            // Returns the stored array itself, so changes to its elements are seen by this object
            // and by a later WriteFieldValueToXml.
            get { return this.m_strItemCDs; }
        }

        /// <summary>
        /// コンテナ抱き合わせ情報リスト
        /// </summary>
        public CLDataGLTrzCont[] Conts
        {
            get { return this.m_conts; }
        }

        /// <summary>
        /// 自動入庫リスト
        /// </summary>
        public CLTrzSetArriveReturnPrm[] AutoArriveReturns
        {
            // This list is not part of WriteFieldValueToXml or ParseXml, so it lives only on the
            // in-memory object and is set only by SetAutoArriveReturns.
            get { return this.m_AutoArriveReturns; }
        }

        /// <summary>
        /// 自動入庫リストを設定する
        /// </summary>
        /// <param name="prms"></param>
        internal void SetAutoArriveReturns(CLTrzSetArriveReturnPrm[] prms)
        {
            // Stores the given array reference without copying it; passing null clears the list.
            this.m_AutoArriveReturns = prms;
        }

        /// <summary>
        /// 入庫順序違反発生フラグ
        /// <para>0:発生せず</para>
        /// <para>1:発生した</para>
        /// </summary>
        public string ChkUpSeqErr
        {
            get { return this.m_ChkUpSeqErr; }
        }

        /// <summary>
        /// 入庫順序違反の発生した品番リスト
        /// </summary>
        public string[] ChkUpSeqErrItemCDs
        {
            get { return this.m_ChkUpSeqErrItemCDs; }
        }

        #endregion プロパティ
    }
}
