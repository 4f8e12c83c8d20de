/*
 * Holds the arguments of the arrival-notice command and converts them to and from XML.
 * CLTrzSetArriveInputPrm holds one CLTrzArrPrm with the notice fields and one CLTrzUpAnyTblDetail
 * with master changes, both created in its constructor. WriteFieldValueToXml writes them as an
 * ARR_PRM element and a details node after the base fields. ParseXml reads them back and keeps the
 * constructor defaults for any element that is absent. The command type registry creates instances
 * through CreateInstance, and Key supplies a queue-ordering key derived from RID.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 入庫連絡コマンドの入力パラメータ
    /// </summary>
    public class CLTrzSetArriveInputPrm : CLTrzInputPrm
    {

        /// <summary>
        /// Notice fields exposed through ArrPrm, so callers fill this instance in place rather than
        /// replacing it.
        /// </summary>
        private CLTrzArrPrm m_ARR_PRM;
        /// <summary>
        /// Master change details, replaced as a whole by ParseXml when a TblDetails element is
        /// present.
        /// </summary>
        private CLTrzUpAnyTblDetail m_details;

        /// <summary>
        /// Ties this parameter to SET_ARRIVE, the registry entry whose input factory is
        /// CreateInstance below.
        /// </summary>
        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.SET_ARRIVE;
        }

        internal static CLTrzInputPrm CreateInstance()
        {
            return new CLTrzSetArriveInputPrm();
        }

        #region レコードキーを取得
        /// <summary>
        /// このコマンドでトランザクションキューイングするとき、順序制御用のキーを返却
        /// </summary>
        internal override string Key
        {
            // RID formatted to at least 16 digits with leading zeros, e.g. 12345 becomes
            // "0000000000012345". Keys of non-negative RIDs therefore sort as strings in numeric
            // order.
            get { return m_ARR_PRM.RID.ToString("0000000000000000"); } 
        }
        #endregion

        public CLTrzSetArriveInputPrm()
        {
            m_ARR_PRM = new CLTrzArrPrm();
            m_details = new CLTrzUpAnyTblDetail();
        }

        #region XMLへの変換
        /// <summary>
        /// コマンド固有フィールドをXMLドキュメントに書き込む
        /// </summary>
        /// <param name="xdoc"></param>
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // Base fields are written first, and ARR_PRM and the details node follow as further
            // children of the root.
            base.WriteFieldValueToXml(xdoc);

            CLStbXmlElement el;
            el = new CLStbXmlElement("ARR_PRM");
            xdoc.RootElement.AddChildNode(el);
            el.AddChildNode(new CLStbXmlElement("UP_MODE", m_ARR_PRM.UP_MODE));
            el.AddChildNode(new CLStbXmlElement("ArrDT", m_ARR_PRM.ArrDT));
            // Numeric fields are written as strings through StbCnvToString. ParseXml reads them
            // back through StbCnvToLong, StbCnvToInt or CLStbCnv.StrToInt.
            el.AddChildNode(new CLStbXmlElement("RID", m_ARR_PRM.RID.StbCnvToString()));
            el.AddChildNode(new CLStbXmlElement("InContSeq", m_ARR_PRM.InContSeq.StbCnvToString()));
            el.AddChildNode(new CLStbXmlElement("CarID", m_ARR_PRM.CarID));
            el.AddChildNode(new CLStbXmlElement("RackID", m_ARR_PRM.RackID));
            el.AddChildNode(new CLStbXmlElement("RackPos", m_ARR_PRM.RackPos));
            el.AddChildNode(new CLStbXmlElement("ArrStaff", m_ARR_PRM.ArrStaff.StbCnvToString()));
            el.AddChildNode(new CLStbXmlElement("DonateStaff", m_ARR_PRM.DonateStaff.StbCnvToString()));
            el.AddChildNode(new CLStbXmlElement("ContGrRYMD", m_ARR_PRM.ContGrRYMD));
            el.AddChildNode(new CLStbXmlElement("ContGrRNO", m_ARR_PRM.ContGrRNO.StbCnvToString()));

            //マスタ関連
            el = CLTrzUpAnyTblDetail.ToCLStbXmlNode(m_details);
            // ParseXml looks for a child named TblDetails, so the node from ToCLStbXmlNode must
            // carry that name for the details to survive a round trip.
            xdoc.RootElement.AddChildNode(el);
        }

        /// <summary>
        /// XMLドキュメントからコマンド固有フィールドを読み込む
        /// </summary>
        /// <param name="xdoc"></param>
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            // Base parsing runs first, and each field below is read only if its element exists. A
            // missing element leaves the constructor default, e.g. UP_MODE stays "0".
            base.ParseXml(xdoc);

            if (xdoc.RootElement.IsExistsNode("ARR_PRM"))
            {
                CLStbXmlElement el;
                el = xdoc.RootElement.GetSingleChildNodeByName("ARR_PRM");
                if (el.IsExistsNode("UP_MODE"))
                {
                    m_ARR_PRM.UP_MODE = el.GetSingleChildNodeByName("UP_MODE").Value;
                }
                if (el.IsExistsNode("ArrDT"))
                {
                    m_ARR_PRM.ArrDT = el.GetSingleChildNodeByName("ArrDT").Value;
                }
                if (el.IsExistsNode("RID"))
                {
                    m_ARR_PRM.RID = el.GetSingleChildNodeByName("RID").Value.StbCnvToLong();
                }
                if (el.IsExistsNode("InContSeq"))
                {
                    m_ARR_PRM.InContSeq = el.GetSingleChildNodeByName("InContSeq").Value.StbCnvToInt();
                }
                if (el.IsExistsNode("CarID"))
                {
                    m_ARR_PRM.CarID = el.GetSingleChildNodeByName("CarID").Value;
                }
                if (el.IsExistsNode("RackID"))
                {
                    m_ARR_PRM.RackID = el.GetSingleChildNodeByName("RackID").Value;
                }
                if (el.IsExistsNode("RackPos"))
                {
                    m_ARR_PRM.RackPos = el.GetSingleChildNodeByName("RackPos").Value;
                }
                if (el.IsExistsNode("ArrStaff"))
                {
                    m_ARR_PRM.ArrStaff = CLStbCnv.StrToInt(el.GetSingleChildNodeByName("ArrStaff").Value);
                }
                if (el.IsExistsNode("DonateStaff"))
                {
                    m_ARR_PRM.DonateStaff = CLStbCnv.StrToInt(el.GetSingleChildNodeByName("DonateStaff").Value);
                }
                if (el.IsExistsNode("ContGrRYMD"))
                {
                    m_ARR_PRM.ContGrRYMD = el.GetSingleChildNodeByName("ContGrRYMD").Value;
                }
                if (el.IsExistsNode("ContGrRNO"))
                {
                    m_ARR_PRM.ContGrRNO = el.GetSingleChildNodeByName("ContGrRNO").Value.StbCnvToInt();
                }
            }
            if (xdoc.RootElement.IsExistsNode("TblDetails"))
            {
                CLStbXmlElement el;
                el = xdoc.RootElement.GetSingleChildNodeByName("TblDetails");
                // Without a node, m_details keeps its current value.
                if (el != null)
                {
                    m_details = CLTrzUpAnyTblDetail.FromCLStbXmlNode(el);
                }
            }
        }
        #endregion

        /// <summary>
        /// 連絡情報
        /// </summary>
        public CLTrzArrPrm ArrPrm { get { return m_ARR_PRM; } }
        /// <summary>
        /// マスタ更新情報
        /// </summary>
        internal CLTrzUpAnyTblDetail TblDetails { get { return m_details; } }
    }


    /// <summary>
    /// 入庫連絡パラメータ
    /// </summary>
    public class CLTrzArrPrm
    {
        private string m_UP_MODE;
        private string m_UP_MODEEX1;
        private string m_ArrDT;
        
        /// <summary>
        /// Written to XML under RID and also the source of the Key property.
        /// </summary>
        private long m_RID;
        private int m_InContSeq;
        private string m_CarID;
        private string m_RackID;
        private string m_RackPos;
        private int m_iArrStaff;
        private int m_iDonateStaff;

        private string m_ContGrRYMD;
        private int m_ContGrRNO;

        /// <summary>
        /// 更新モード
        /// </summary>
        /// <remarks>
        /// "0":直接更新する
        /// "1":入庫検索して更新する。
        /// </remarks>
        public string UP_MODE
        {
            get
            {
                return m_UP_MODE;
            }
            set
            {
                m_UP_MODE = value;
            }
        }

        /// <summary>
        /// 入庫日
        /// </summary>
        /// <remarks>
        /// 省略時は、WebTのディレクトリ名称から付加された日付を使用する
        /// </remarks>
        public string ArrDT
        {
            get
            {
                return m_ArrDT;
            }
            set
            {
                m_ArrDT=value;
            }
        }

        /// <summary>
        /// 入庫時バーコード
        /// </summary>
        /// <remarks>
        /// 代表コンテナの値
        /// </remarks>
        public long RID
        {
            get
            {
                return m_RID;
            }
            set
            {
                m_RID=value;
            }
        }

        /// <summary>
        /// 搬送容器連番
        /// </summary>
        public int InContSeq
        {
            get
            {
                return m_InContSeq;
            }
            set
            {
                m_InContSeq=value;
            }
        }

        /// <summary>
        /// 搬送容器
        /// </summary>
        public string CarID
        {
            get
            {
                return m_CarID;
            }
            set
            {
                m_CarID=value;
            }
        }

        /// <summary>
        /// ラック
        /// </summary>
        public string RackID
        {
            get
            {
                return m_RackID;
            }
            set
            {
                m_RackID=value;
            }
        }

        /// <summary>
        /// ポジション
        /// </summary>
        public string RackPos
        {
            get
            {
                return m_RackPos;
            }
            set
            {
                m_RackPos=value;
            }
        }

        /// <summary>
        /// 入庫検体取扱者
        /// </summary>
        /// <remarks>
        /// 検体を入庫する職員のコード
        /// </remarks>
        public int ArrStaff
        {
            get
            {
                return m_iArrStaff;
            }
            set
            {
                m_iArrStaff=value;
            }
        }
        /// <summary>
        /// 献血関係者
        /// </summary>
        /// <remarks>
        /// 受け入れた血液の為、献血関係者の職員コードをセットする
        /// </remarks>
        public int DonateStaff
        {
            get
            {
                return m_iDonateStaff;
            }
            set
            {
                m_iDonateStaff=value;
            }
        }

        /// <summary>
        /// 治療群報告日（ルンバールNo01－M01）
        /// </summary>
        public string ContGrRYMD
        {
            get
            {
                return m_ContGrRYMD;
            }
            set
            {
                m_ContGrRYMD = value;
            }
        }

        /// <summary>
        /// 治療群報告No（ルンバールNo03）
        /// </summary>
        public int ContGrRNO
        {
            get
            {
            return m_ContGrRNO;
            }
            set
            {
                m_ContGrRNO = value;
            }
        }

        /// <summary>
        /// CLTrzSetArriveInputPrm からコンストラクトされるときにアクセス指定子   internal
        /// </summary>
        internal CLTrzArrPrm()
        {
            // These are the values ParseXml leaves in place for absent elements: UP_MODE "0",
            // ArrDT null, the three ID strings empty, and RID and InContSeq at the DBDEF defaults.
            UP_MODE = "0";
            ArrDT = null;
            RID = DBDEF.LONG_DEF;            
            InContSeq = DBDEF.INT_DEF;            
            CarID = "";            
            RackID = "";            
            RackPos = "";            
            // InitData is called on the backing fields by reference, so the property setters are
            // bypassed for these four fields.
            DBFUNC.InitData(ref m_iArrStaff);            
            DBFUNC.InitData(ref m_iDonateStaff);            
            DBFUNC.InitData(ref m_ContGrRYMD);
            DBFUNC.InitData(ref m_ContGrRNO);
        }

    }
}
