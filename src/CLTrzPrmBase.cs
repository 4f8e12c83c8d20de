/*
 * Base of the XML-serializable parameter types. Each instance carries a command-information object
 * built from the type reported by GetCmdType, and converts itself to and from XML. ToXmlString
 * creates a ROOT element and lets the overridable WriteFieldValueToXml fill it. SetXmlString loads
 * the text, resets part of the command information, and hands the document to the overridable
 * ParseXml. Both hook methods are empty here, so derived types supply all the content.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// パラメータベースクラス
    /// </summary>
    public abstract class CLTrzPrmBase {
        /// <summary>
        /// Set in the constructor, so the lazy creation in CmdInf only matters if a derived type
        /// sets it to null.
        /// </summary>
        protected CLTrzCmdInf m_cmdInf;
        public CLTrzCmdInf CmdInf {
            get {
                if (m_cmdInf == null) {
                    m_cmdInf = new CLTrzCmdInf();
                }
                return m_cmdInf;
            }
        }


        public CLTrzPrmBase() {
            // GetCmdType runs here before any derived constructor body, so overrides must not rely
            // on the derived type's fields.
            m_cmdInf = new CLTrzCmdInf(GetCmdType());
        }

        internal abstract CLTrzCmdType GetCmdType();

        /// <summary>
        /// XMLを取得する
        /// </summary>
        /// <returns></returns>
        internal string ToXmlString() {
            var xdoc = new CLStbXmlDocument();
            xdoc.RootElement = new CLStbXmlElement("ROOT");
            try {
                //  更新タグをXML化
                WriteFieldValueToXml(xdoc);
                return xdoc.GetOuterXmlString();
            } catch (Exception ex) {
                // If writing fails midway, the error is logged and the partly filled document is
                // returned. If even that cannot be serialized, the result is an empty ROOT
                // element, so callers get a string rather than an exception.
                CLTrzLogger.LogError(ex.Message, ex);
                try {
                    return xdoc.GetOuterXmlString();
                } catch {
                    return "<ROOT></ROOT>";
                }
            }
        }

        /// <summary>
        /// フィールドの値をXMLに書き込む
        /// </summary>
        /// <param name="xdoc">書き込み先のXML</param>
        protected virtual void WriteFieldValueToXml(CLStbXmlDocument xdoc) {
        }

        /// <summary>
        /// XMLをパースしてフィールドに設定する
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        internal CLError SetXmlString(string xml) {
            if (xml == null) {
                return new CLError(CLError.ERRORCODE.NOTSET_ERRORID, CLError.ERRORTYPE.CL_ERRORTYPE_INTERNAL
                                   , "Xmlがnullです。"
                                   , System.Reflection.Assembly.GetExecutingAssembly().FullName
                                   , System.ComponentModel.TypeDescriptor.GetClassName(this));
            }
            try {
                // These command fields are cleared first so that values missing from the new XML
                // do not survive from an earlier parse.
                m_cmdInf.AppID = "";
                m_cmdInf.AppNM = "";
                m_cmdInf.CommandLine = "";
                m_cmdInf.FROM_TIME = "";
                m_cmdInf.FROM_ID = DBDEF.INT_DEF;

                var xdoc = new CLStbXmlDocument();
                CLError err = xdoc.LoadXmlString(xml);
                if (!err.IsOK) {
                    return err;
                }

                //  PIT取込更新タグを抽出してフィールドに登録
                ParseXml(xdoc);

                return CLError.CL_OK;
            } catch (Exception ex) {
                return new CLError(CLError.ERRORCODE.NOTSET_ERRORID, CLError.ERRORTYPE.CL_ERRORTYPE_INTERNAL
                                   , "XmlのParseに失敗しました。"
                                   , System.Reflection.Assembly.GetExecutingAssembly().FullName
                                   , System.ComponentModel.TypeDescriptor.GetClassName(this), ex);
            }
        }

        /// <summary>
        /// PIT取込更新タグをパースしてフィールドに設定する
        /// </summary>
        /// <param name="xdoc">PIT取込更新タグを含んだXML</param>
        protected virtual void ParseXml(CLStbXmlDocument xdoc) {
        }

    }
}
