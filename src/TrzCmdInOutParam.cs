/*
 * Holds the entries of an any-table write and converts them to and from XML. Each entry pairs a
 * mode string with a new record and an optional old record, and it reports its table from the new
 * record. The detail list keeps entries in the order they were added. ToCLStbXmlNode writes one
 * TblInf element per entry under TblDetails, and FromCLStbXmlNode reads the same layout back,
 * rebuilding the records through CLTrzUpAnyTblUtil.
 */
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;

using System.Xml.Serialization;

namespace Talnovan.LRP.Trz
{
    public class CLTrzAnyTblInf
    {
        private string m_UpMode;
        private CLDataBuffBase m_NewRecord;
        private CLDataBuffBase m_OldRecord;
        private string    m_tablename;

        /// <summary>
        /// cld must be non-null, because its table name is read here.
        /// </summary>
        internal CLTrzAnyTblInf(string mode, CLDataBuffBase cld)
        {
            m_UpMode = mode;
            m_NewRecord = cld;
            m_tablename = m_NewRecord.GetTableName();
        }

        /// <summary>
        /// Read from the current NewRecord on each call, so assigning another record changes the
        /// table that is reported.
        /// </summary>
        public string TGT_TBL
        {
            get { return (m_NewRecord.GetTableName()); }
        }

        public string UpMode
        {
            get { return (m_UpMode); }
            set { m_UpMode = value; }
        }

        public CLDataBuffBase NewRecord
        {
            get { return (m_NewRecord); }
            set { m_NewRecord = value; }
        }

        public CLDataBuffBase OldRecord
        {
            get { return m_OldRecord; }
            set { m_OldRecord = value; }
        }
    };

    public class CLTrzUpAnyTblDetail
    {
        internal string TGT_TBL
        {
            get{
                // Example: entries for tables A, A, B give the distinct set {A, B} and so "*";
                // entries A, A give "A"; an empty list also gives "*".
                var TGTTBLs = m_detailList.Select(e => e.TGT_TBL).Distinct().ToArray();

                if (TGTTBLs.Length == 1)
                    return TGTTBLs[0];

                return "*";
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; adding entries while it is being enumerated makes the
        /// enumerator throw.
        /// </summary>
        internal IEnumerable<CLTrzAnyTblInf> ForEach()
        {
            return m_detailList;
        }

        private List<CLTrzAnyTblInf> m_detailList = new List<CLTrzAnyTblInf>();

        internal CLTrzUpAnyTblDetail() { }

        public int TblInfCount
        {
            get { return m_detailList.Count; }
        }

        /// <summary>
        /// The public overload stores a shallow copy of the buffer, while the internal overloads
        /// store the reference they are given.
        /// </summary>
        public void AddTblInf(string mode, CLDataBuffBase cld)
        {
            AddTblInfCore(mode, cld.ShallowCopy());
        }

        internal void AddTblInfCore(CLTrzAnyTblInf inf)
        {
            m_detailList.Add(inf);
        }

        internal void AddTblInfCore(string mode, CLDataBuffBase cld)
        {
            AddTblInfCore(new CLTrzAnyTblInf(mode,cld));
        }

        internal void AddTblInfCore(string mode, CLDataBuffBase newcld,CLDataBuffBase oldcld)
        {
            AddTblInfCore(new CLTrzAnyTblInf(mode, newcld) { OldRecord=oldcld });
        }
        public void ClearTbls()
        {
            m_detailList.Clear();
        }

        public CLTrzAnyTblInf this[int index]
        {
            get {
                // An index outside 0 to TblInfCount - 1 throws ArgumentOutOfRangeException.
                return (m_detailList[index]);
            }
        }

        public CLTrzAnyTblInf[] ToArray()
        {
            // A new array of the same entry references, so adding or clearing entries later does
            // not change it.
            return (m_detailList.ToArray());
        }

        internal static CLStbXmlElement ToCLStbXmlNode(CLTrzUpAnyTblDetail details)
        {
            CLStbXmlElement elmRoot = new CLStbXmlElement("TblDetails");
            foreach (CLTrzAnyTblInf inf in details.ToArray())
            {
                CLStbXmlElement elmTblInfChild = new CLStbXmlElement("TblInf");
                elmRoot.AddChildNode(elmTblInfChild);
                elmTblInfChild.AddChildNode(new CLStbXmlElement("TGT_TBL", inf.TGT_TBL));
                elmTblInfChild.AddChildNode(
                    new CLStbXmlElement("UP_MODE", inf.UpMode));

                CLStbXmlElement elmRecord = new CLStbXmlElement("NEW_RECORD");
                elmTblInfChild.AddChildNode(elmRecord);

                // The new record is written with the entry's mode, while the old record below is
                // written with an empty mode string.
                CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(elmRecord, inf.UpMode, inf.NewRecord);

                // OLD_RECORD is written only when an old record was set, and parsing leaves the
                // old record null when the element is absent.
                if (inf.OldRecord is not null)
                {
                    elmRecord= new CLStbXmlElement("OLD_RECORD");
                    elmTblInfChild.AddChildNode(elmRecord);

                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(elmRecord, "", inf.OldRecord);

                }

            }
            return (elmRoot);
        }

        /// <summary>
        /// Xmlに格納したレコードを基にCLTrzAnyTblInfsを作成する
        /// </summary>
        /// <param name="node">解析対象ノード</param>
        /// <returns>生成したデータリスト</returns>
        internal static CLTrzUpAnyTblDetail FromCLStbXmlNode(CLStbXmlElement node)
        {
            // A null node yields null rather than an empty detail.
            if (node is null)
                return (null);

            CLTrzUpAnyTblDetail details = new CLTrzUpAnyTblDetail();
            //オブジェクトへ追加する項目に値が入っているかどうかのチェック用変数
            string UpMode = null;
            string TGT_TBL = null;
            CLDataBuffBase newCld = null;
            CLDataBuffBase oldCld = null;

            foreach (var e in node.GetChildNodeByName("TblInf"))
            {
                // 変数の初期化
                UpMode = null;
                TGT_TBL = null;
                newCld = null;
                oldCld = null;

                if (e.IsExistsNode("UP_MODE"))
                {
                    UpMode = e.GetSingleChildNodeByName("UP_MODE").Value;
                }
                // The table name is read before the records because both record parses take it;
                // when TGT_TBL is missing, null is passed.
                if (e.IsExistsNode("TGT_TBL"))
                {
                    TGT_TBL = e.GetSingleChildNodeByName("TGT_TBL").Value;
                }

                if (e.IsExistsNode("NEW_RECORD"))
                {
                    newCld = CLTrzUpAnyTblUtil.ParseXmlToCLData(
                        TGT_TBL ,e.GetSingleChildNodeByName("NEW_RECORD"));
                }
                if (e.IsExistsNode("OLD_RECORD"))
                {
                    oldCld = CLTrzUpAnyTblUtil.ParseXmlToCLData(
                        TGT_TBL, e.GetSingleChildNodeByName("OLD_RECORD"));
                }

                // Elements without NEW_RECORD, or whose parse gives null, are dropped without
                // notice; UpMode stays null when UP_MODE is missing.
                if(newCld is not null)
                {
                    details.AddTblInfCore(UpMode, newCld, oldCld);
                }
            }

            return (details);
        }
    }
}
