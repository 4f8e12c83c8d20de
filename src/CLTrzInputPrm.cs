/*
 * Adds the command-information block to the XML of each input parameter type. Writing places a
 * CMD_INF element holding the fields of m_cmdInf under the root, and parsing copies those fields
 * back from it. Each override calls the base first, so CMD_INF comes after whatever the base wrote
 * and is read after the base has parsed. Derived types must also supply Key.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz {
    public abstract class CLTrzInputPrm : CLTrzPrmBase {
        /// <summary>
        /// Identifying key of the parameter; each derived type decides how it is built from its
        /// data.
        /// </summary>
        internal abstract string Key { get; }

        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc) {
            base.WriteFieldValueToXml(xdoc);
            xdoc.RootElement.AddChildNode(new CLStbXmlElement("CMD_INF", (CLStbXmlAttribute[])null, new CLStbXmlElement[] {
                    new CLStbXmlElement("APP_ID", m_cmdInf.AppID),
                    new CLStbXmlElement("APP_NM", m_cmdInf.AppNM),
                    new CLStbXmlElement("CommandLine", m_cmdInf.CommandLine),
                    new CLStbXmlElement("CMD_TYP", m_cmdInf.CmdType.CmdType),
                    new CLStbXmlElement("CMD_VER", m_cmdInf.Version),
                    new CLStbXmlElement("FROM_ID", CLStbExtensions.StbCnvToString(m_cmdInf.FROM_ID)),
                    new CLStbXmlElement("FROM_STAFF", CLStbExtensions.StbCnvToString(m_cmdInf.CURRENT_FROM_STAFF)),
                    new CLStbXmlElement("FROM_TIME", m_cmdInf.FROM_TIME)
                }));
        }

        protected override void ParseXml(CLStbXmlDocument xdoc) {
            base.ParseXml(xdoc);
            // A document without CMD_INF leaves m_cmdInf as SetXmlString reset it. Each child
            // element is applied only when it is present.
            CLStbXmlElement cmd_inf = xdoc.RootElement.GetSingleChildNodeByName("CMD_INF");
            if (cmd_inf != null) {
                if (cmd_inf.IsExistsNode("APP_ID")) {
                    m_cmdInf.AppID = cmd_inf.GetSingleChildNodeByName("APP_ID").Value;
                }
                if (cmd_inf.IsExistsNode("APP_NM")) {
                    m_cmdInf.AppNM = cmd_inf.GetSingleChildNodeByName("APP_NM").Value;
                }
                if (cmd_inf.IsExistsNode("CommandLine")) {
                    m_cmdInf.CommandLine = cmd_inf.GetSingleChildNodeByName("CommandLine").Value;
                }
                if (cmd_inf.IsExistsNode("CMD_VER")) {
                    m_cmdInf.Version = cmd_inf.GetSingleChildNodeByName("CMD_VER").Value;
                }
                if (cmd_inf.IsExistsNode("FROM_ID")) {
                    // FROM_ID and FROM_STAFF are written as strings, and CLStbCnv.StrToInt turns
                    // them back into ints here.
                    m_cmdInf.FROM_ID = CLStbCnv.StrToInt(cmd_inf.GetSingleChildNodeByName("FROM_ID").Value);
                }
                if (cmd_inf.IsExistsNode("FROM_STAFF")) {
                    m_cmdInf.FROM_STAFF = CLStbCnv.StrToInt(cmd_inf.GetSingleChildNodeByName("FROM_STAFF").Value);
                }
                if (cmd_inf.IsExistsNode("FROM_TIME")) {
                    m_cmdInf.FROM_TIME = cmd_inf.GetSingleChildNodeByName("FROM_TIME").Value;
                }
            }
        }
    }
}
