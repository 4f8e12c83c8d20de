/*
 * The input parameter for the master-maintenance update command wraps one table-detail object. Its
 * target table serves as the parameter key. The details are written as a child of the root and
 * read back from a TblDetails element.
 */
using System;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    public class CLTrzUpMstInputPrm : CLTrzInputPrm
    {
        /// <summary>
        /// マスタメンテ更新予測情報の入力パラメータクラス（コンストラクタ）
        /// </summary>
        public CLTrzUpMstInputPrm()
        {
            // The details object is created up front, so Key and TblDetails work before any XML is
            // parsed.
            m_details = new CLTrzUpAnyTblDetail();
        }

        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.UP_MST;
        }

        internal static CLTrzInputPrm CreateInstance()
        {
            return new CLTrzUpMstInputPrm();
        }

        internal override String Key
        {
            get { return m_details.TGT_TBL; }
        }

        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            base.WriteFieldValueToXml(xdoc);

            CLStbXmlElement el_details = CLTrzUpAnyTblDetail.ToCLStbXmlNode(m_details);
            xdoc.RootElement.AddChildNode(el_details);
        }

        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            base.ParseXml(xdoc);

            CLStbXmlElement el_details = xdoc.RootElement.GetSingleChildNodeByName("TblDetails");
            // If TblDetails is absent, the details object made in the constructor is kept.
            if (el_details != null) m_details = CLTrzUpAnyTblDetail.FromCLStbXmlNode(el_details);
        }

        /// <summary>
        /// パラメータ部
        /// </summary>
        public CLTrzUpAnyTblDetail TblDetails
        {
            get { return m_details; }
        }

        CLTrzUpAnyTblDetail m_details;
    }

}
