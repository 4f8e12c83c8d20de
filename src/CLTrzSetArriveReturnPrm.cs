/*
 * Return parameter for the SET_ARRIVE command. It carries an IsCalledSetAccept flag plus arrays of
 * GLDatRNO and GLTrzCont records. WriteFieldValueToXml appends these after the base fields in an
 * ADD_INF element, and ParseXml reads the same element back. The getters turn a null field into an
 * empty array and otherwise hand out a new array, so callers cannot swap out the stored elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>入荷登録 トランザクションサーバコマンド返却パラメータ</summary>
    public class CLTrzSetArriveReturnPrm : CLTrzReturnPrm
    {
        /// <summary>
        /// Binds this return parameter to the SET_ARRIVE command type.
        /// </summary>
        internal override CLTrzCmdType GetCmdType() { return CLTrzCmdType.SET_ARRIVE; }

        /// <summary>
        /// Null until set by the constructor, an internal setter or ParseXml; the public getters
        /// report null as an empty array.
        /// </summary>
        CLDataGLDatRNO[] m_getRNOs = null;
        CLDataGLTrzCont[] m_trzconts = null;

        /// <summary>
        /// Builds an empty instance typed as the base return parameter; its fields stay at their
        /// defaults until set.
        /// </summary>
        internal static CLTrzReturnPrm CreateInstance()
        {
            return new CLTrzSetArriveReturnPrm();
        }

        internal CLTrzSetArriveReturnPrm() : base() { }

        internal CLTrzSetArriveReturnPrm(CLError error) : base(error) { }

        #region アプリ用リターンパラメータ
        /// <summary>
        /// The arrays are stored as given and not copied, so later changes the caller makes to them
        /// show through.
        /// </summary>
        internal CLTrzSetArriveReturnPrm(
            CLError error,
            CLDataGLTrzCont[] trzconts,
            CLDataGLDatRNO[] getRNOs)
            :base(error)
        {
            m_trzconts = trzconts;
            m_getRNOs = getRNOs;
        }
        #endregion

        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            base.WriteFieldValueToXml(xdoc);
            #region レスポンスの中身(既存処理用)

            // ADD_INF is written even when both arrays are null; Boolean.ToString gives "True" or
            // "False", and ParseXml lowercases the value before comparing it, so it reads back
            // either one.
            CLStbXmlElement addInf = new CLStbXmlElement("ADD_INF");
            xdoc.RootElement.AddChildNode(addInf);
            addInf.AddChildNode(new CLStbXmlElement("IsCalledSetAccept", IsCalledSetAccept.ToString()));

            if (m_getRNOs != null)
            {
                // 荷主番号テーブル更新のレスポンスを作る
                foreach (var dl in m_getRNOs)
                {
                    // Each record gets its own GetRNO element, so two records give two sibling
                    // GetRNO nodes under ADD_INF.
                    CLStbXmlElement rno = new CLStbXmlElement("GetRNO");
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(rno, "1", dl);
                    addInf.AddChildNode(rno);
                }
            }

            if (m_trzconts != null)
            {
                // 取引コンテナテーブル更新のレスポンスを作る
                foreach (var dl in m_trzconts)
                {
                    CLStbXmlElement cont = new CLStbXmlElement("GetCont");
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(cont, "1", dl);
                    addInf.AddChildNode(cont);
                }
            }

            #endregion
        }

        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            base.ParseXml(xdoc);

            // Without ADD_INF, the flag and both arrays keep whatever values they already had.
            if (xdoc.RootElement.IsExistsNode("ADD_INF"))
            {
                var addInf = xdoc.RootElement.GetSingleChildNodeByName("ADD_INF");

                if (addInf.IsExistsNode("IsCalledSetAccept"))
                {
                    // Any value other than "true", ignoring case, sets the flag to false.
                    m_isCalledSetAccept = (addInf.GetSingleChildNodeByName("IsCalledSetAccept").Value.ToLower() == "true");
                }

                // 返却パラメータ
                if (addInf.IsExistsNode("GetRNO"))
                {
                    var rnoList = new List<CLDataGLDatRNO>();
                    // Every GetRNO child is parsed into a new record, in document order.
                    foreach (var rnExml in addInf.GetChildNodeByName("GetRNO"))
                    {
                        var trz = new CLDataGLDatRNO();
                        CLTrzUpAnyTblUtil.ParseGLDatRNOXml(rnExml, trz);
                        rnoList.Add(trz);
                    }
                    // Replaces the whole previous array and does not merge with it.
                    m_getRNOs = rnoList.ToArray();
                }

                if (addInf.IsExistsNode("GetCont"))
                {
                    var contList = new List<CLDataGLTrzCont>();
                    foreach (var contXml in addInf.GetChildNodeByName("GetCont"))
                    {
                        var trz = new CLDataGLTrzCont();
                        CLTrzUpAnyTblUtil.ParseGLTrzContXml(contXml, trz);
                        contList.Add(trz);
                    }
                    // Same replacement rule for the container records.
                    m_trzconts = contList.ToArray();
                }
            }
        }

        /// <summary>出庫制御ファイルデータ取得要求フラグ</summary>
        public Boolean IsCalledSetAccept { get { return m_isCalledSetAccept; } internal set { m_isCalledSetAccept = value; } }
        /// <summary>
        /// Stays false unless set internally or parsed from the XML.
        /// </summary>
        private Boolean m_isCalledSetAccept = false;

        #region アプリ用リターンパラメータ

        /// <summary>荷主番号テーブル</summary>
        public CLDataGLDatRNO GetRNO
        {
            get
            {
                // Returns the first record or null; each call goes through GetRNOs and so makes a
                // fresh copy.
                if (GetRNOs.Length == 0)
                {
                    return null;
                }
                return GetRNOs[0];
            }
        }
        /// <summary>荷主番号テーブル</summary>
        public CLDataGLDatRNO[] GetRNOs
        {
            get
            {
                if (m_getRNOs == null)
                {
                    return new CLDataGLDatRNO[0];
                }
                // ToArray creates a new array that holds the same record objects, so changes to
                // those objects still affect this instance.
                return m_getRNOs.ToArray();
            }
            internal set
            {
                m_getRNOs = value;
            }
        }

        /// <summary>取引コンテナテーブル</summary>
        public CLDataGLTrzCont[] GetTrzCont
        {
            get
            {
                if (m_trzconts == null)
                {
                    return new CLDataGLTrzCont[0];
                }
                // Same copy rule as GetRNOs.
                return m_trzconts.ToArray();
            }
            internal set
            {
                m_trzconts = value;
            }
        }

        #endregion
    }
}
