/*
 * Carries a list of table-write entries as the input of the UP_ANYTBL command and moves that list
 * to and from XML. Serializing writes the base fields first and then appends one TblDetails
 * element. Parsing reads the base fields and replaces the details only when that element is
 * present.
 */
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    public class CLTrzUpAnyTblInputPrm : CLTrzInputPrm
    {
        /// <summary>
        /// Never null: it is created here and replaced only by the parse result of a TblDetails
        /// element that exists, and that result is itself non-null.
        /// </summary>
        private CLTrzUpAnyTblDetail m_details = null;

        public CLTrzUpAnyTblInputPrm()
        {
            m_details = new CLTrzUpAnyTblDetail();
        }

        #region Override Method

        internal override CLTrzCmdType GetCmdType()
        {
            return (CLTrzCmdType.UP_ANYTBL);
        }

        internal static CLTrzInputPrm CreateInstance()
        {
            return (new CLTrzUpAnyTblInputPrm());
        }

        /// <summary>
        /// Gives the one table name that every entry shares, or "*" when the entries name several
        /// tables or there are none.
        /// </summary>
        internal override string Key
        {
            get
            {
                return (m_details.TGT_TBL);
            }
        }

        #region XMLデータ
        // XMLに書き込むための情報を作成して返す
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // 返却ルートを作成
            base.WriteFieldValueToXml(xdoc);
            // 返却XMLを作成
            CLStbXmlElement elm = CLTrzUpAnyTblDetail.ToCLStbXmlNode(m_details);
            xdoc.RootElement.AddChildNode(elm);
        }

        // XMLからデータを抽出
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            // レコード内容解析
            base.ParseXml(xdoc);

            CLStbXmlElement elm = xdoc.RootElement.GetSingleChildNodeByName("TblDetails");
            if (elm is not null)
                m_details = CLTrzUpAnyTblDetail.FromCLStbXmlNode(elm);
        }
        #endregion

        #endregion

        #region Properties

        public CLTrzUpAnyTblDetail TblDetails
        {
            get { return (m_details); }
        }

        #endregion
    }
}
