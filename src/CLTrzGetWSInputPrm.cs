/*
 * Holds the parameters of a request for WS results and converts them to and from XML. The request
 * owns four parts, all created in its constructor: a CLTrzWSPrm settings object, a list of
 * CLTrzWSInf_Item entries, a CLTrzWSItem_Inf list of item codes, and a CLTrzUpAnyTblDetail.
 * WriteFieldValueToXml writes the base fields first and then adds the WS_PRM, WS_INF, Item_Inf and
 * table-detail nodes under the document root. ParseXml reads the same nodes back. It sets only the
 * settings whose nodes are present and appends to the existing lists rather than replacing them.
 * Key formats the RID from the settings as a zero-padded 16-digit string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talnovan.LRP.STB;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// WS実績取得要求データ
    /// </summary>
    public class CLTrzGetWSInputPrm : CLTrzInputPrm
    {
        /// <summary>
        /// WS実績取得要求データのコマンド実行形式を返します。
        /// </summary>
        /// <returns>コマンド実行形式</returns>
        internal override CLTrzCmdType GetCmdType()
        {
            // Ties this request class to the UP_GETWS command kind, so it is separate from the
            // UP_CMD and UP_MST kinds returned by the result classes.
            return CLTrzCmdType.UP_GETWS;
        }

        /// <summary>
        /// CLTrzGetWSInputPrmのインスタンスを作成します。
        /// </summary>
        /// <returns>CLTrzGetWSInputPrmのインスタンス</returns>
        internal static CLTrzInputPrm CreateInstance()
        {
            // Returns a new request typed as the base class, with every part empty or at its
            // default, ready for ParseXml or for callers to fill in.
            return new CLTrzGetWSInputPrm();
        }

        #region 要求キークラス

        /// <summary>
        /// WS実績取得要求のキーを返却します。
        /// </summary>
        /// <returns>WS実績取得要求のキー</returns>
        internal override String Key
        {
            // The custom format pads RID to at least 16 digits, so RID 42 gives
            // "0000000000000042". A value with more than 16 digits prints in full, and a negative
            // value gets a leading minus sign before the padded digits.
            get {
                //DBDEF.LONG_DEFがキーの場合があったので、ゼロ詰めで表現するようにした…
                return WSPrm.RID.ToString("0000000000000000"); 
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// CLTrzGetWSInputPrmのインスタンスを初期化します。
        /// </summary>
        public CLTrzGetWSInputPrm()
        {
            // All four parts are created here and the public properties have no setters. Callers
            // therefore fill the contents in place, and the properties never return null after
            // construction. Only m_details can be swapped later, by ParseXml.
            m_WsPrm = new CLTrzWSPrm();
            m_WS_Inf = new List<CLTrzWSInf_Item>();
            m_Item_Inf = new CLTrzWSItem_Inf();
            //今は起動時更新を行っていないため、オブジェクトのインスタンスを生成するだけ
            m_details = new CLTrzUpAnyTblDetail();
        }

        #endregion

        #region 外部公開用メソッド
        /// <summary>
        /// WS実績取得要求データのWS実績取得設定を設定/返却します。
        /// </summary>
        public CLTrzWSPrm WSPrm
        {
            // Returns the live settings object, so changes made through it, including RID, show at
            // once in Key and in the next XML write.
            get { return this.m_WsPrm; }
        }

        /// <summary>
        /// WS実績取得要求データのWS情報を設定/返却します。
        /// </summary>
        public List<CLTrzWSInf_Item> WS_Inf
        {
            // Returns the live list. WriteFieldValueToXml emits one WS_INF node per entry, in list
            // order.
            get { return this.m_WS_Inf; }
        }

        /// <summary>
        /// WS実績取得要求データの品番情報を設定/返却します。
        /// </summary>
        public CLTrzWSItem_Inf Item_Inf
        {
            // Returns the live item-code container. Its codes are written as ItemCD children in
            // the order they were added.
            get { return this.m_Item_Inf; }
        }

        #endregion

        // -- ver.1.3.0 -- //
        /// <summary>
        /// WS実績取得要求データのテーブル更新機能を設定/返却します。
        /// </summary>
        internal CLTrzUpAnyTblDetail TblDetails
        {
            // ParseXml replaces this object when a TblDetails node is present, so a reference
            // taken before parsing may no longer be the one that is written out.
            get { return this.m_details; } 
        }

        #region 内部クラスで使用するメソッド
        /// <summary>
        /// 送信データをXMLへ出力
        /// </summary>
        /// <param name="xdoc">送信データに設定されているXMLドキュメント</param>
        /// <remarks>作業実績の更新要求に必要な入力パラメータ設定を送信用のXMLへ設定する。</remarks>
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // The base fields are written first, so they come before the WS_PRM node under the
            // root.
            base.WriteFieldValueToXml(xdoc);

            // --WS_PRMノードの追加
            CLStbXmlElement node_W_P = new CLStbXmlElement("WS_PRM");
            // WS_PRM is always written with all fifteen children, whether or not the values were
            // ever set. CarID, RackID and RackPos are still null unless assigned, because the
            // settings constructor leaves them unset.
            xdoc.RootElement.AddChildNode(node_W_P);
            node_W_P.AddChildNode(new CLStbXmlElement("UP_MODE", this.m_WsPrm.UP_MODE));
            node_W_P.AddChildNode(new CLStbXmlElement("AssyDT", this.m_WsPrm.AssyDT));
            node_W_P.AddChildNode(new CLStbXmlElement("WSTGT", this.m_WsPrm.WSTGT));
            node_W_P.AddChildNode(new CLStbXmlElement("AutoFLG", this.m_WsPrm.AutoFLG));
            node_W_P.AddChildNode(new CLStbXmlElement("GetWsMode", this.m_WsPrm.GetWsMode));
            // The numeric fields RID, InContSeq and DispSeq go out as strings. ParseXml reads them
            // back with StbCnvToLong, StbCnvToInt and CLStbCnv.StrToInt.
            node_W_P.AddChildNode(new CLStbXmlElement("RID", this.m_WsPrm.RID.StbCnvToString()));
            node_W_P.AddChildNode(new CLStbXmlElement("InContSeq", this.m_WsPrm.InContSeq.StbCnvToString()));
            node_W_P.AddChildNode(new CLStbXmlElement("OnlineWS_MODE", this.m_WsPrm.OnlineWS_MODE));
            node_W_P.AddChildNode(new CLStbXmlElement("CarID", this.m_WsPrm.CarID));
            node_W_P.AddChildNode(new CLStbXmlElement("RackID", this.m_WsPrm.RackID));
            node_W_P.AddChildNode(new CLStbXmlElement("RackPos", this.m_WsPrm.RackPos));
            node_W_P.AddChildNode(new CLStbXmlElement("DispArea", this.m_WsPrm.DispArea));
            node_W_P.AddChildNode(new CLStbXmlElement("DispTYP", this.m_WsPrm.DispTYP));
            node_W_P.AddChildNode(new CLStbXmlElement("DispDT", this.m_WsPrm.DispDT));
            node_W_P.AddChildNode(new CLStbXmlElement("DispSeq", this.m_WsPrm.DispSeq.StbCnvToString()));

            // --WS_INFノードの追加
            if (this.m_WS_Inf != null) 
            {
                // Each entry becomes its own WS_INF element directly under the root, not inside a
                // container. ParseXml collects every WS_INF child of the root. An empty list
                // writes nothing.
                foreach (CLTrzWSInf_Item wsitem in this.m_WS_Inf)
                {
                    CLStbXmlElement node_W_I = new CLStbXmlElement("WS_INF");
                    xdoc.RootElement.AddChildNode(node_W_I);
                    node_W_I.AddChildNode(new CLStbXmlElement("WSCD", wsitem.WSCD));
                    node_W_I.AddChildNode(new CLStbXmlElement("WSSEQ", wsitem.WSSEQ.StbCnvToString()));
                }
            }
            
            // --Item_Infノードの追加
            if (m_Item_Inf != null && m_Item_Inf.Count > 0)
            {
                // A single Item_Inf container is written only when at least one code exists. With
                // zero codes the node is omitted entirely, and ParseXml then leaves the list
                // empty.
                CLStbXmlElement node_I_I = new CLStbXmlElement("Item_Inf");
                xdoc.RootElement.AddChildNode(node_I_I);

                // The index stays within 0 to Count-1, so the indexer never takes its null branch
                // here.
                for (int wk_count = 0; wk_count < m_Item_Inf.Count; wk_count++)
                {
                    node_I_I.AddChildNode(new CLStbXmlElement("ItemCD", m_Item_Inf[wk_count]));
                }
            }

            // The table-detail node is appended on every write, even when it holds the untouched
            // default object. ParseXml looks for it under the name TblDetails.
            CLStbXmlElement node_upanytblinf = CLTrzUpAnyTblDetail.ToCLStbXmlNode(m_details);
            xdoc.RootElement.AddChildNode(node_upanytblinf);
        }

        /// <summary>
        /// 受信データをXMLから解析
        /// </summary>
        /// <param name="xdoc">受信データに設定されているXMLドキュメント</param>
        /// <remarks>受信したXMLから作業実績の更新要求に必要な入力パラメータを取得。</remarks>
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            // The base fields are parsed before the request-specific nodes, mirroring the write
            // order.
            base.ParseXml(xdoc);
            
            CLStbXmlElement node;
            // Each WS_PRM child is copied only if present. A missing child keeps the constructor
            // default, so OnlineWS_MODE stays "0", GetWsMode stays "" and RID stays
            // DBDEF.LONG_DEF.
            if (xdoc.RootElement.IsExistsNode("WS_PRM"))
            {
                node = xdoc.RootElement.GetSingleChildNodeByName("WS_PRM");
                if (node.IsExistsNode("UP_MODE"))
                {
                    m_WsPrm.UP_MODE = node.GetSingleChildNodeByName("UP_MODE").Value;
                }
                if (node.IsExistsNode("AssyDT"))
                {
                    m_WsPrm.AssyDT = node.GetSingleChildNodeByName("AssyDT").Value;
                }
                if (node.IsExistsNode("WSTGT"))
                {
                    m_WsPrm.WSTGT = node.GetSingleChildNodeByName("WSTGT").Value;
                }
                if (node.IsExistsNode("AutoFLG"))
                {
                    m_WsPrm.AutoFLG = node.GetSingleChildNodeByName("AutoFLG").Value;
                }
                if (node.IsExistsNode("GetWsMode"))
                {
                    m_WsPrm.GetWsMode = node.GetSingleChildNodeByName("GetWsMode").Value;
                }
                // -- ver.1.2.0 --
                if (node.IsExistsNode("RID"))
                {
                    // RID is the value Key formats, so a parsed RID directly changes the request
                    // key.
                    m_WsPrm.RID = node.GetSingleChildNodeByName("RID").Value.StbCnvToLong();
                }
                if (node.IsExistsNode("InContSeq"))
                {
                    m_WsPrm.InContSeq = node.GetSingleChildNodeByName("InContSeq").Value.StbCnvToInt();
                }
                if (node.IsExistsNode("OnlineWS_MODE"))
                {
                    m_WsPrm.OnlineWS_MODE = node.GetSingleChildNodeByName("OnlineWS_MODE").Value;
                }
                if (node.IsExistsNode("CarID"))
                {
                    m_WsPrm.CarID = node.GetSingleChildNodeByName("CarID").Value;
                }
                if (node.IsExistsNode("RackID"))
                {
                    m_WsPrm.RackID = node.GetSingleChildNodeByName("RackID").Value;
                }
                if (node.IsExistsNode("RackPos"))
                {
                    m_WsPrm.RackPos = node.GetSingleChildNodeByName("RackPos").Value;
                }
                if (node.IsExistsNode("DispArea"))
                {
                    m_WsPrm.DispArea = node.GetSingleChildNodeByName("DispArea").Value;
                }
                if (node.IsExistsNode("DispTYP"))
                {
                    m_WsPrm.DispTYP = node.GetSingleChildNodeByName("DispTYP").Value;
                }
                if (node.IsExistsNode("DispDT"))
                {
                    m_WsPrm.DispDT = node.GetSingleChildNodeByName("DispDT").Value;
                }
                if (node.IsExistsNode("DispSeq"))
                {
                    // DispSeq goes through CLStbCnv.StrToInt, while InContSeq uses the StbCnvToInt
                    // extension.
                    m_WsPrm.DispSeq = CLStbCnv.StrToInt(node.GetSingleChildNodeByName("DispSeq").Value);
                }
            }

            // Codes are appended, not replaced. Parsing into an instance that already holds codes
            // keeps the old ones ahead of the new ones, and duplicates are kept.
            if (xdoc.RootElement.IsExistsNode("Item_Inf"))
            {
                node = xdoc.RootElement.GetSingleChildNodeByName("Item_Inf");
                if (node.IsExistsNode("ItemCD"))
                {
                    foreach (CLStbXmlElement itemcd in node.GetChildNodeByName("ItemCD"))
                    {
                        this.m_Item_Inf.Add(itemcd.Value);
                    }
                }
            }

            if (xdoc.RootElement.IsExistsNode("WS_INF"))
            {
                foreach (CLStbXmlElement wsinfelem in xdoc.RootElement.GetChildNodeByName("WS_INF"))
                {
                    // These defaults match the one-argument CLTrzWSInf_Item constructor. A WS_INF
                    // without children becomes an entry with an empty code and WSSEQ
                    // DBDEF.INT_DEF.
                    String wscd = "";
                    Int32 wsseq = DBDEF.INT_DEF;
                    
                    if (wsinfelem.IsExistsNode("WSCD"))
                    {
                        wscd = wsinfelem.GetSingleChildNodeByName("WSCD").Value;
                    }
                    if (wsinfelem.IsExistsNode("WSSEQ"))
                    {
                        wsseq = wsinfelem.GetSingleChildNodeByName("WSSEQ").Value.StbCnvToInt();
                    }

                    // Each WS_INF element yields exactly one entry, in document order, appended
                    // after any entries already in the list.
                    this.m_WS_Inf.Add(new CLTrzWSInf_Item(wscd, wsseq));
                }
            }

            // The parsed detail object replaces the one made in the constructor. Without a
            // TblDetails node, the empty constructor object stays in place.
            if (xdoc.RootElement.IsExistsNode("TblDetails"))
            {
                CLStbXmlElement _node = xdoc.RootElement.GetSingleChildNodeByName("TblDetails");
                if (_node != null)
                {
                    m_details = CLTrzUpAnyTblDetail.FromCLStbXmlNode(_node);
                }
            }
        }
        #endregion

        #region プライベートフィールド
        /// <summary>
        /// WS実績取得要求データのWS実績取得設定型データ
        /// </summary>
        private CLTrzWSPrm m_WsPrm;

        /// <summary>
        /// WS実績取得要求データのWS情報型データ
        /// </summary>
        private List<CLTrzWSInf_Item> m_WS_Inf;

        /// <summary>
        /// WS実績取得要求データの品番情報型データ
        /// </summary>
        private CLTrzWSItem_Inf m_Item_Inf;

        /// <summary>
        /// WS実績取得要求データのテーブル更新機能型データ
        /// </summary>
        private CLTrzUpAnyTblDetail m_details;

        #endregion
    }

    /// <summary>
    /// WS実績取得要求データのWS実績取得設定クラス
    /// </summary>
    public class CLTrzWSPrm
    {
        /// <summary>
        /// WS実績取得設定のインスタンスを初期化。
        /// </summary>
        internal CLTrzWSPrm()
        {
            // Most string settings start null, but OnlineWS_MODE starts as "0" and GetWsMode as
            // "". RID and DispSeq start at DBDEF sentinels and InContSeq at 0. CarID, RackID and
            // RackPos are not assigned, so they start null.
            this.UP_MODE = null;
            this.AssyDT = null;
            this.RID = DBDEF.LONG_DEF;
            this.InContSeq = 0;
            this.OnlineWS_MODE = "0";
            this.WSTGT = null;
            this.AutoFLG = null;
            this.GetWsMode = "";
            this.DispArea = null;
            this.DispTYP = null;
            this.DispDT = null;
            this.DispSeq = DBDEF.SHORT_DEF;
        }

        #region プロパティ

        /// <summary>
        /// 更新モードを設定/返却します。
        /// </summary>
        /// <remarks>「1：配膳情報のみWS実績へ作成」「2：読取された限界判定品番の作業実績を作成（WSオートデータの持ち去り含む）」「3：読取された部品を消費（WSオートデータの持ち去り含む）」</remarks>
        public String UP_MODE
        {
            get { return this.m_UP_MODE; }
            set { this.m_UP_MODE = value; }
        }

        /// <summary>
        /// 組付日/表示日時を設定/返却します。
        /// </summary>
        public String AssyDT
        {
            get { return this.m_AssyDT; }
            set { this.m_AssyDT = value; }
        }
            
        // -- ver.1.2.0 --//
        /// <summary>
        /// 連携ユニークIDを設定/返却します。
        /// </summary>
        public Int64 RID
        {
            // RID is the only setting that feeds the request Key.
            get { return this.m_RID; }
            set { this.m_RID = value; }
        }
        /// <summary>
        /// 連携連番を設定/返却します。
        /// </summary>
        public Int32 InContSeq
        {
            // InContSeq starts at 0 rather than a DBDEF sentinel, so a missing InContSeq node
            // parses back as 0.
            get { return this.m_InContSeq;}
            set { this.m_InContSeq = value; }
        }
        /// <summary>
        /// オンラインWS設定を設定/返却します。
        /// </summary>
        public String OnlineWS_MODE
        {
            get { return this.m_OnlineWS_MODE; }
            set { this.m_OnlineWS_MODE = value; }
        }

        /// <summary>
        /// WS部署を設定/返却します。
        /// </summary>
        public String WSTGT
        {
            get { return this.m_WSTGT; }
            set { this.m_WSTGT = value; }
        }

        /// <summary>
        /// 自動品番取得フラグを設定/返却します。
        /// </summary>
        public String AutoFLG
        {
            get { return this.m_AutoFLG; }
            set { this.m_AutoFLG = value; }
        }

        /// <summary>
        /// WS品番取得条件モードを設定・返却します。
        /// </summary>
        public String GetWsMode
        {
            get { return this.m_GetWsMode; }
            set { this.m_GetWsMode = value; }
        }

        /// <summary>
        /// 車両IDを設定/返却します。
        /// </summary>
        public string CarID
        {
            get { return this.m_CarID; }
            set { this.m_CarID = value; }
        }

        /// <summary>
        /// 棚番を設定/返却します。
        /// </summary>
        public string RackID
        {
            get { return this.m_RackID; }
            set { this.m_RackID = value; }
        }

        /// <summary>
        /// 棚ポジを設定/返却します。
        /// </summary>
        public string RackPos
        {
            get { return this.m_RackPos; }
            set { this.m_RackPos = value; }
        }

        /// <summary>
        /// ディスプレイ領域を設定/返却します。
        /// </summary>
        public string DispArea
        {
            get { return this.m_DispArea; }
            set { this.m_DispArea = value; }
        }

        /// <summary>
        /// チーム制ディスプレイ種別を設定/返却します。
        /// </summary>
        public string DispTYP
        {
            get { return this.m_DispTYP; }
            set { this.m_DispTYP = value; }
        }

        /// <summary>
        /// 作業日時を設定/返却します。
        /// </summary>
        public string DispDT
        {
            get { return this.m_DispDT; }
            set { this.m_DispDT = value; }
        }

        /// <summary>
        /// 作業順を設定/返却します。
        /// </summary>
        public int DispSeq
        {
            // The backing field is int while its default comes from DBDEF.SHORT_DEF.
            get { return this.m_DispSeq; }
            set { this.m_DispSeq = value; }
        }

        #endregion


        #region プライベートフィールド
        /// <summary>
        /// WS実績取得設定型データ
        /// </summary>
        private String m_UP_MODE;

        private String m_AssyDT;

        // -- ver.1.2.0 --//
        private Int64 m_RID;
        private Int32 m_InContSeq;

        private String m_OnlineWS_MODE;
        private String m_WSTGT;
        private String m_AutoFLG;
        private String m_GetWsMode;

        private String m_CarID;
        private String m_RackID;
        private String m_RackPos;
        private String m_DispArea;
        private String m_DispTYP;
        private String m_DispDT;
        private int m_DispSeq;
        #endregion
    }

    /// <summary>
    /// WS実績取得要求データのWS情報クラス
    /// </summary>
    public class CLTrzWSInf_Item
    {
        #region コンストラクタ

        /// <summary>
        /// WS品番情報のインスタンスを初期化。
        /// </summary>
        /// <param name="strWSCD">wscd</param>
        public CLTrzWSInf_Item(string strWSCD)
        {
            // WSSEQ takes the DBDEF.INT_DEF sentinel when no sequence is given. This is the same
            // value ParseXml uses when WSSEQ is absent.
            m_WSCD = strWSCD;
            // -- ver.1.2.0 --//
            m_WSSEQ = DBDEF.INT_DEF;
        }

        // -- ver.1.2.0 --// 
        /// <summary>
        /// WS品番情報のインスタンスを初期化。
        /// </summary>
        /// <param name="strWSCD">wscd</param>
        /// <param name="wsseq">wsseq</param> 
        public CLTrzWSInf_Item(string strWSCD, int wsseq)
        {
            // Stores both values as given, with no check on the code or the sequence.
            m_WSCD = strWSCD;
            // -- ver.1.2.0 --//
            m_WSSEQ = wsseq;
        }
        #endregion

        #region プロパティ
        
        /// <summary>
        /// WS台公番号を設定/返却します。
        /// </summary>
        public string WSCD
        {
            get { return this.m_WSCD; }
            set { this.m_WSCD = value; }
        }

        /// <summary>
        /// WS品番順番を設定/返却します。
        /// </summary>
        public int WSSEQ
        {
            get { return this.m_WSSEQ; }
            set { this.m_WSSEQ = value; }
        }
        #endregion


        #region プライベートフィールド
        /// <summary>
        /// WS情報型データ
        /// </summary>
        private string m_WSCD;


        /// <summary>
        /// WS品番順番型データ
        /// </summary>
        private int m_WSSEQ;

        #endregion
    }

    /// <summary>
    /// WS実績取得要求データの品番情報クラス
    /// </summary>
    public class CLTrzWSItem_Inf
    {
        #region コンストラクタ

        /// <summary>
        /// 品番情報のインスタンスを初期化。
        /// </summary>
        internal CLTrzWSItem_Inf()
        {

        }
        #endregion

        #region 外部公開用メソッド

        /// <summary>
        /// 元締品番を追加します。
        /// </summary>
        /// <param name="itemcd">元締品番コード</param>
        public void Add(String itemcd)
        {
            // Appends without checking for null or duplicates. The order of calls is the order the
            // codes are written as ItemCD children.
            this.m_alItemCDs.Add(itemcd);
        }

        /// <summary>
        /// 元締品番情報を一括で削除します。
        /// </summary>
        public void Clear()
        {
            // Empties the list. After this, Count is 0 and WriteFieldValueToXml omits the Item_Inf
            // node.
            this.m_alItemCDs.Clear();
        }


        /// <summary>
        /// 元締品番情報の件数を設定/返却します。
        /// </summary>
        public Int32 Count
        {
            get { return this.m_alItemCDs.Count; }
        }

        /// <summary>
        /// 元締品番情報のIndexを設定/返却します。
        /// </summary>
        /// <param name="index">元締品番情報のIndex</param>
        public String this[Int32 index]
        {
            get
            {
                // An out-of-range index returns null instead of throwing. With two codes, indexes
                // 0 and 1 return codes, while 2 or -1 return null.
                if (index >= 0 && index < this.m_alItemCDs.Count)
                {
                    return this.m_alItemCDs[index];
                }
                return null;
            }
        }

        /// <summary>
        /// 元締品番情報情報を配列として返却します。
        /// </summary>
        public String[] ToArray()
        {
            // List.ToArray returns a new array, so changing that array does not change the stored
            // codes.
            return this.m_alItemCDs.ToArray();
        }

        #endregion

        #region プライベートフィールド

        /// <summary>
        /// 元締品番情報
        /// </summary>
        private List<String> m_alItemCDs = new List<string>();

        #endregion
    }

}
