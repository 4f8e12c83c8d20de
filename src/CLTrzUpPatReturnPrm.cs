/*
 * Carries the result of the UP_PAT command: on top of the base CLTrzReturnPrm error data it holds
 * a PPID, PPIDSeq, FacilitiesCD, PIDTyp and PID. These values are set only by the full constructor
 * or by ParseXml. WriteFieldValueToXml writes them under an ADD_INF element that ParseXml reads
 * back using the same child names, so the two overrides must change together. CreateInstance and
 * GetCmdType tie the class to CLTrzCmdType.UP_PAT.
 */
using System;
using System.CodeDom.Compiler;
using System.Transactions;

using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// UP_PATコマンドの戻り値クラスです。
    /// </summary>
    public class CLTrzUpPatReturnPrm : CLTrzReturnPrm
    {
        #region フィールド

        /// <summary>
        /// PPID
        /// </summary>
        private Int64 m_iPPID;

        /// <summary>
        /// PPIDSeq
        /// </summary>
        private int m_PPIDSeq;
        /// <summary>
        /// FacilitiesCD
        /// </summary>
        private string m_strFacilitiesCD;
        /// <summary>
        /// PIDTyp
        /// </summary>
        private string m_strPIDTyp;
        /// <summary>
        /// PID
        /// </summary>
        private string m_strPID;

        #endregion
        #region クラスメソッド

        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.UP_PAT;
        }

        /// <summary>
        /// Returns the parameterless instance, whose fields stay at 0 and null until ParseXml fills
        /// them.
        /// </summary>
        internal static CLTrzReturnPrm CreateInstance()
        {
            return new CLTrzUpPatReturnPrm();
        }

        #endregion

        #region インスタンスメソッド

        internal CLTrzUpPatReturnPrm()
        {
            ;
        }
        /// <summary>
        /// This is an error-only result, so the added fields keep their defaults of 0 and null.
        /// </summary>
        internal CLTrzUpPatReturnPrm(CLError error)
            : base(error)
        {
            ;
        } 
        internal CLTrzUpPatReturnPrm(CLError error, Int64 iPPID, int ppidSeq, string strFacilitiesCD, string strPIDTyp, string strPID)
            : base(error)
        {
            // The values are stored as given, with no check on the strings.
            m_iPPID = iPPID;
            m_PPIDSeq = ppidSeq;
            m_strFacilitiesCD = strFacilitiesCD;
            m_strPIDTyp = strPIDTyp;
            m_strPID = strPID;
        }

        #region パブリックプロパティ

        /// <summary>
        /// PPID
        /// </summary>
        public Int64 PPID
        {
            get { return this.m_iPPID; }
        }

        /// <summary>
        /// PPIDSeq
        /// </summary>
        public int PPIDSeq
        {
            get { return this.m_PPIDSeq; }
        }

        /// <summary>
        /// FacilitiesCD
        /// </summary>
        public string FacilitiesCD
        {
            get { return this.m_strFacilitiesCD; }
        }

        /// <summary>
        /// PIDTyp
        /// </summary>
        public string PIDTyp
        {
            get { return this.m_strPIDTyp; }
        }

        /// <summary>
        /// PID
        /// </summary>
        public string PID
        {
            get { return this.m_strPID; }
        }

        #endregion

        #region オーバーライド

        /// <summary>
        /// 値をXML文字列で出力するメソッドです。
        /// </summary>
        /// <param name="xdoc">XMLデータ</param>
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            CLStbXmlElement el;

            // The base content is written first, so ADD_INF is appended after it under the same
            // root element.
            base.WriteFieldValueToXml(xdoc);

            el = new CLStbXmlElement("ADD_INF");
            xdoc.RootElement.AddChildNode(el);

            // The numeric fields are converted with StbCnvToString here and read back in ParseXml
            // with StrToLong and StrToInt. PPID is 64-bit, so it is read with the long conversion.
            el.AddChildNode(new CLStbXmlElement("PPID", this.PPID.StbCnvToString()));  
            el.AddChildNode(new CLStbXmlElement("PPIDSeq", this.PPIDSeq.StbCnvToString()));
            // The string fields are passed to the elements without conversion.
            el.AddChildNode(new CLStbXmlElement("FacilitiesCD", this.FacilitiesCD));
            el.AddChildNode(new CLStbXmlElement("PIDTyp", this.PIDTyp));  
            el.AddChildNode(new CLStbXmlElement("PID", this.PID));
        }

        /// <summary>
        /// XMLデータを設定に反映するメソッドです。
        /// </summary>
        /// <param name="xdoc">XMLデータ</param>
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            base.ParseXml(xdoc);

            // Without ADD_INF, only the base fields are read, and the added fields keep their
            // current values.
            if (xdoc.RootElement.IsExistsNode("ADD_INF"))
            {
                // 追加情報チェック
                CLStbXmlElement el;

                el = xdoc.RootElement.GetSingleChildNodeByName("ADD_INF");

                // Each child is optional and read on its own, and a missing one leaves its field
                // unchanged. A document carrying only PID therefore leaves PPID at 0 on a fresh
                // instance.
                if (el.IsExistsNode("PPID"))
                { 
                    this.m_iPPID = el.GetSingleChildNodeByName("PPID").Value.StrToLong();
                }

                if (el.IsExistsNode("PPIDSeq"))
                {
                    this.m_PPIDSeq = el.GetSingleChildNodeByName("PPIDSeq").Value.StrToInt();
                }

                if (el.IsExistsNode("FacilitiesCD"))
                {
                    this.m_strFacilitiesCD = el.GetSingleChildNodeByName("FacilitiesCD").Value;
                }

                if (el.IsExistsNode("PIDTyp"))
                {
                    this.m_strPIDTyp = el.GetSingleChildNodeByName("PIDTyp").Value;
                }

                if (el.IsExistsNode("PID"))
                {
                    this.m_strPID = el.GetSingleChildNodeByName("PID").Value;
                }

            }
        }

        #endregion

        #endregion
    }
}
