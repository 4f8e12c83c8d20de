/*
 * Output parameters for the WS-fetch command are carried as an array of WS entries and written to
 * or read from XML under an ADD_INF element, one WS_INF child per entry. Each entry holds a code,
 * a sequence and a status, and status 0 marks a newly made WS. GetMakeWSCount counts those new
 * entries.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// TRZ_UP_GET_WS(WS取得)出力パラメータクラス
    /// </summary>
    public class CLTrzGetWSReturnPrm : CLTrzReturnPrm
    {
        /// <summary>
        /// WS番号配列
        /// </summary>
        private CLTrzWsGetWs_AddInfWS[] m_WS_INF;

        /// <summary>
        /// This command type ties the result class to the WS-fetch command.
        /// </summary>
        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.UP_GETWS;
        }
        internal static CLTrzReturnPrm CreateInstance()
        {
            return new CLTrzGetWSReturnPrm();
        }
        internal CLTrzGetWSReturnPrm()
        {
        }
        internal CLTrzGetWSReturnPrm(CLError error)
            : base(error)
        {
        }

        #region プロパティ群

        /// <summary>
        /// XML出力
        /// </summary>
        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // Base fields are written first, so ADD_INF comes after them under the root.
            base.WriteFieldValueToXml(xdoc);

            // <ADD_INF>
            CLStbXmlElement elAddInf = new CLStbXmlElement("ADD_INF");
            // ADD_INF is added even when there are no WS entries, so an empty result still carries
            // the element.
            xdoc.RootElement.AddChildNode(elAddInf);

            //WS情報
            if (m_WS_INF != null && m_WS_INF.Length > 0)
            {
                //<WS_INF> ※ WS判定
                foreach (CLTrzWsGetWs_AddInfWS ws in m_WS_INF)
                {
                    CLStbXmlElement elWsInf = new CLStbXmlElement("WS_INF");
                    elAddInf.AddChildNode(elWsInf);

                    elWsInf.AddChildNode(new CLStbXmlElement("WSCD", ws.WSCD));
                    // Numbers go through the shared string conversion so that ParseXml can convert
                    // them back.
                    elWsInf.AddChildNode(new CLStbXmlElement("WSSeq", CLStbExtensions.StbCnvToString(ws.WSSEQ)));
                    elWsInf.AddChildNode(new CLStbXmlElement("Status", CLStbExtensions.StbCnvToString(ws.Status)));
                }
            }
        }
        
        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            base.ParseXml(xdoc);
            
            // If ADD_INF or WS_INF is missing, m_WS_INF keeps whatever value it already had.
            if (xdoc.RootElement.IsExistsNode("ADD_INF"))
            {
                CLStbXmlElement AddInf = xdoc.RootElement.GetSingleChildNodeByName("ADD_INF");
                //WS情報
                if (AddInf.IsExistsNode("WS_INF"))
                {
                    List<CLTrzWsGetWs_AddInfWS> wsList = new List<CLTrzWsGetWs_AddInfWS>();
                    foreach (CLStbXmlElement WsInf in AddInf.GetChildNodeByName("WS_INF"))
                    {
                        // A missing child node leaves its value as an empty string, which is then
                        // handed to the converters below.
                        string wscd = "";
                        string wsseq = "";
                        string status = "";
                        if (WsInf.IsExistsNode("WSCD"))
                           wscd = WsInf.GetSingleChildNodeByName("WSCD").Value;
                        if (WsInf.IsExistsNode("WSSeq"))
                            wsseq = WsInf.GetSingleChildNodeByName("WSSeq").Value;
                        if (WsInf.IsExistsNode("Status"))
                            status = WsInf.GetSingleChildNodeByName("Status").Value;
                        
                        // The sequence is converted as a short and widened to the int field, so
                        // out-of-range text is handled by StrToShort, not here.
                        wsList.Add(new CLTrzWsGetWs_AddInfWS(wscd, CLStbCnv.StrToShort(wsseq), CLStbCnv.StrToInt(status)));
                    }
                    this.m_WS_INF = wsList.ToArray();
                }
            }
        }

        /// <summary>
        /// WS情報配列
        /// </summary>
        /// <value></value>
        /// <remarks>CLTrzWsGetWs_AddInfWS[]型</remarks>
        public CLTrzWsGetWs_AddInfWS[] WS_INF
        {
            get { return this.m_WS_INF; }
            set { this.m_WS_INF = value; }
        }

        /// <summary>
        /// 新規WS数
        /// </summary>
        /// <remarks></remarks>
        public int GetMakeWSCount()
        {
            // A null or empty array counts as zero new WS entries.
            if (m_WS_INF == null || m_WS_INF.Length <= 0) { return 0; }

            int cnt = 0;
            foreach (CLTrzWsGetWs_AddInfWS ws in m_WS_INF)
            {
                // For example, entries with statuses 0, 1 and 0 give a count of 2.
                if (ws.IsNewWS) { cnt++; }
            }
            return cnt;
        }
        #endregion
    }

    #region WS情報
    /// <summary>
    /// A single WS entry from the fetch result, holding its code, sequence and status.
    /// </summary>
    public class CLTrzWsGetWs_AddInfWS
    {
        private string m_WSCD;
        private int m_WSSEQ;
        private int m_iStatus;

        #region コンストラクタ
        public CLTrzWsGetWs_AddInfWS()
        {
        }

        /// <summary>
        /// ParseXml uses this constructor to set all three fields from the XML values.
        /// </summary>
        internal CLTrzWsGetWs_AddInfWS(string wscd, int wsseq, int status)
        {
            this.m_WSCD = wscd;
            this.m_WSSEQ = wsseq;
            this.m_iStatus = status;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// WSコード
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public string WSCD
        {
            get { return m_WSCD; }
            set { m_WSCD = value; }
        }

        /// <summary>
        /// WS枝番
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public int WSSEQ
        {
            get { return m_WSSEQ; }
            set { m_WSSEQ = value; }
        }

        /// <summary>
        /// 新規WS
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public bool IsNewWS
        {
            // Status 0 means new. An entry built with the parameterless constructor has status 0,
            // so it counts as new.
            get { return Status == 0; }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public int Status
        {
            // Status has no setter, so it can only be set through the internal constructor.
            get { return m_iStatus; }
        }
        #endregion
    }
    #endregion

}
