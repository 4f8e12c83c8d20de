/*
 * Carries the input of an order registration and round-trips it through XML: issuing settings, one
 * order record, lists of item, attachment and picture records, and a set of generic table details.
 * Writing emits, after the base class's CMD_INF, the elements ORDER_PRM and DATORDER_INF, then the
 * three lists when they are not empty, then TblDetails. Parsing reads the same elements back into
 * this instance. The reported command type is UP_ORDER, and Key takes an identifier from the
 * order's RID or from the table details.
 */
using System.Collections.Generic;
using System.Linq;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// 指図登録パラメータ
    /// </summary>
    public class CLTrzUpOrderInputPrm : CLTrzInputPrm {
        /// <summary>
        /// The constructor creates all of these, and the public setters replace null with empty
        /// objects, so the first five never become null through this class's members.
        /// </summary>
        private CLTrzOrderPrm m_OrderPrm;
        private CLDataGLDatOrder m_DatOrderInf;
        private List<CLTrzDataGLDatItem> m_DatItemInf;
        private List<CLTrzDataGLDatCom> m_DatComInf;
        private List<CLTrzDataGLDatPic> m_DatPicInf;
        private CLTrzUpAnyTblDetail m_details;

        /// <summary>
        /// The base constructor calls this before this class's fields are set, so it must stay a
        /// constant.
        /// </summary>
        internal override CLTrzCmdType GetCmdType() {
            return CLTrzCmdType.UP_ORDER;
        }

        /// <summary>
        /// Factory that returns a new instance with all defaults, typed as CLTrzInputPrm.
        /// </summary>
        internal static CLTrzInputPrm CreateInstance() {
            return new CLTrzUpOrderInputPrm();
        }

        internal override string Key {
            get {
                // An RID other than the DBDEF default takes priority and is zero-padded to 16
                // digits: RID 42 gives "0000000000000042".
                if (m_OrderPrm.RID.IsNotDBDEF()) {
                    return m_OrderPrm.RID.ToString("0000000000000000");
                }
                // Without an order RID, the RID field of each table detail's new record is checked
                // in order, and the first one that is not the default is returned. If none
                // qualifies, the value read from the last record is returned as it stands.
                if (TblDetails.TblInfCount > 0) {
                    string ret = "";
                    foreach (CLTrzAnyTblInf x in TblDetails.ToArray()) {
                        ret = x.NewRecord.DataBuffBase.GetStrValue("RID");
                        if (ret.IsNotDBDEF()) {
                            break;
                        }
                    }
                    return ret;
                }

                // With no order RID and no table details, the key is an empty string.
                return "";
            }
        }

        /// <summary>
        /// 標準コンストラクタ
        /// </summary>
        public CLTrzUpOrderInputPrm() {
            // Every member starts as an empty object, so the XML writer can walk them without null
            // checks.
            m_OrderPrm = new CLTrzOrderPrm();
            m_DatOrderInf = new CLDataGLDatOrder();
            m_DatItemInf = new List<CLTrzDataGLDatItem>();
            m_DatComInf = new List<CLTrzDataGLDatCom>();
            m_DatPicInf = new List<CLTrzDataGLDatPic>();
            m_details = new CLTrzUpAnyTblDetail();
        }

        /// <summary>
        /// 発行指示情報
        /// </summary>
        public CLTrzOrderPrm OdrPrm {
            get {
                return m_OrderPrm;
            }
        }

        /// <summary>
        /// 指図情報
        /// </summary>
        public CLDataGLDatOrder DatOrderInf {
            get {
                return m_DatOrderInf;
            }
            set {
                if (value != null) {
                    // Keeps the result of ShallowCopy rather than the passed object; null resets
                    // the field to an empty order record.
                    m_DatOrderInf = value.ShallowCopy();
                } else {
                    m_DatOrderInf = new CLDataGLDatOrder();
                }
            }
        }
        /// <summary>
        /// 品項情報
        /// </summary>
        public List<CLTrzDataGLDatItem> DatItemInf {
            // The getter returns the live list, so callers and ParseXml add records to it
            // directly.
            get {
                return m_DatItemInf;
            }
            set {
                // ToList puts the given records into a new list, so later adds or removes on the
                // caller's list do not affect this one; the record objects themselves are shared.
                if (value != null) {
                    m_DatItemInf = value.ToList();
                } else {
                    m_DatItemInf = new List<CLTrzDataGLDatItem>();
                }
            }
        }
        /// <summary> 
        /// 添付情報
        /// </summary>
        public List<CLTrzDataGLDatCom> DatComInf {
            get {
                return m_DatComInf;
            }
            set {
                // Same list-copy rule as DatItemInf.
                if (value != null) {
                    m_DatComInf = value.ToList();
                } else {
                    m_DatComInf = new List<CLTrzDataGLDatCom>();
                }
            }
        }
        /// <summary>
        /// 画像情報
        /// </summary>
        public List<CLTrzDataGLDatPic> DatPicInf {
            get {
                return m_DatPicInf;
            }
            set {
                // Same list-copy rule as DatItemInf.
                if (value != null) {
                    m_DatPicInf = value.ToList();
                } else {
                    m_DatPicInf = new List<CLTrzDataGLDatPic>();
                }
            }
        }

        /// <summary>
        /// Internal only; it is written as TblDetails and also feeds Key.
        /// </summary>
        internal CLTrzUpAnyTblDetail TblDetails {
            get {
                return m_details;
            }
        }

        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc) {
            // Calls the base first, so CMD_INF comes before ORDER_PRM under ROOT.
            base.WriteFieldValueToXml(xdoc);

            //  発行指示情報
            var ordNode = new CLStbXmlElement("ORDER_PRM");
            xdoc.RootElement.AddChildNode(ordNode);
            // Every ORDER_PRM child is written, even when its value is null or a default. Numeric
            // fields go through StbCnvToString here and come back through StbCnvToLong or
            // StbCnvToInt in ParseXml.
            ordNode.AddChildNode(new CLStbXmlElement("UP_MODE", OdrPrm.UP_MODE));
            ordNode.AddChildNode(new CLStbXmlElement("UP_MODEEX2", OdrPrm.UP_MODEEX2));
            ordNode.AddChildNode(new CLStbXmlElement("UP_MODEEX3", OdrPrm.UP_MODEEX3));
            ordNode.AddChildNode(new CLStbXmlElement("WSCD", OdrPrm.WSCD));
            ordNode.AddChildNode(new CLStbXmlElement("Batch", OdrPrm.Batch));
            ordNode.AddChildNode(new CLStbXmlElement("OUT_LABEL1", OdrPrm.OUT_LABEL1));
            ordNode.AddChildNode(new CLStbXmlElement("OUT_LABEL2", OdrPrm.OUT_LABEL2));
            ordNode.AddChildNode(new CLStbXmlElement("OUT_LABELCD", OdrPrm.OUT_LABELCD));
            ordNode.AddChildNode(new CLStbXmlElement("RefSheet", OdrPrm.RefSheet));
            ordNode.AddChildNode(new CLStbXmlElement("ISSUE_MODE", OdrPrm.ISSUE_MODE));
            ordNode.AddChildNode(new CLStbXmlElement("RID", OdrPrm.RID.StbCnvToString()));
            ordNode.AddChildNode(new CLStbXmlElement("SYS", OdrPrm.SYS.StbCnvToString()));
            ordNode.AddChildNode(new CLStbXmlElement("SubSYS", OdrPrm.SubSYS.StbCnvToString()));
            ordNode.AddChildNode(new CLStbXmlElement("CntID", OdrPrm.CntID));
            ordNode.AddChildNode(new CLStbXmlElement("MakeInContMode", OdrPrm.MakeInContMode));
            ordNode.AddChildNode(new CLStbXmlElement("RNO", OdrPrm.RNO.StbCnvToString()));
            ordNode.AddChildNode(new CLStbXmlElement("RYMD", OdrPrm.RYMD));

            //  指図情報
            var orderNode = new CLStbXmlElement("DATORDER_INF");
            // DATORDER_INF is always written, even for an order record that was never filled.
            CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(orderNode, "0",  m_DatOrderInf);
            xdoc.RootElement.AddChildNode(orderNode);
            //  品項情報
            if (m_DatItemInf.Count > 0) {
                // An empty list adds no container element. ParseXml then finds no ITEM_INF
                // children and adds nothing.
                var itemsNode = new CLStbXmlElement("DATITEM_INF");
                xdoc.RootElement.AddChildNode(itemsNode);
                foreach (CLTrzDataGLDatItem x in m_DatItemInf) {
                    var itemNode = new CLStbXmlElement("ITEM_INF");
                    // The extra item fields sit beside the record's journal content inside the
                    // same ITEM_INF element, and ParseXml reads both from that element.
                    itemNode.AddChildNode(new CLStbXmlElement("ContCD", x.ContCD));
                    itemNode.AddChildNode(new CLStbXmlElement("ContCD1", x.ContCD1));
                    itemNode.AddChildNode(new CLStbXmlElement("ContCD2", x.ContCD2));
                    itemNode.AddChildNode(new CLStbXmlElement("HisBar", x.HisBar));
                    itemNode.AddChildNode(new CLStbXmlElement("MAKEONLITEM_MODE", x.MAKEONLITEM_MODE));
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(itemNode, "0", x);
                    itemsNode.AddChildNode(itemNode);
                }
            }
            //  添付情報
            if (m_DatComInf.Count > 0) {
                var combsNode = new CLStbXmlElement("DATCOM_INF");
                xdoc.RootElement.AddChildNode(combsNode);
                foreach (CLTrzDataGLDatCom x in m_DatComInf) {
                    // Attachment entries reuse the ITEM_INF element name under DATCOM_INF and
                    // carry only the record's journal content.
                    var combNode = new CLStbXmlElement("ITEM_INF");
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(combNode, "0", x);
                    combsNode.AddChildNode(combNode);
                }
            }
            //  画像情報
            if (m_DatPicInf.Count > 0) {
                var picsNode = new CLStbXmlElement("DATPIC_INF");
                xdoc.RootElement.AddChildNode(picsNode);
                foreach (CLTrzDataGLDatPic x in m_DatPicInf) {
                    var picNode = new CLStbXmlElement("ITEM_INF");
                    picNode.AddChildNode(new CLStbXmlElement("MAKEONLPIC_MODE", x.MAKEONLPIC_MODE));
                    picNode.AddChildNode(new CLStbXmlElement("UP_PIC", x.UP_PIC));
                    // Each picture entry splits into PIC_INF for the picture record and WAVE_INF
                    // for its wave record, which keeps the two records' fields apart.
                    var picXmlElment = new CLStbXmlElement("PIC_INF");
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(picXmlElment, "0", x);
                    picNode.AddChildNode(picXmlElment);
                    var waveXmlElement = new CLStbXmlElement("WAVE_INF");
                    // Reading WAVE_INF creates an empty wave record when none was set, so every
                    // picture gets a WAVE_INF element.
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(waveXmlElement, "0", x.WAVE_INF);
                    picNode.AddChildNode(waveXmlElement);
                    picsNode.AddChildNode(picNode);
                }
            }
            // TblDetails is added last, whether or not it holds any entries.
            var detailNode = CLTrzUpAnyTblDetail.ToCLStbXmlNode(m_details);
            xdoc.RootElement.AddChildNode(detailNode);
        }

        protected override void ParseXml(CLStbXmlDocument xdoc) {
            // Base parsing fills CmdInf from CMD_INF before any order data is read.
            base.ParseXml(xdoc);
            // Without ORDER_PRM, OdrPrm keeps its current values. Within it, only the elements
            // that are present overwrite a property.
            if (xdoc.RootElement.IsExistsNode("ORDER_PRM")) {
                //  発行指示情報
                var ordNode = xdoc.RootElement.GetSingleChildNodeByName("ORDER_PRM");
                if (ordNode.IsExistsNode("UP_MODE")) {
                    OdrPrm.UP_MODE = ordNode.GetSingleChildNodeByName("UP_MODE").Value;
                }
                if (ordNode.IsExistsNode("UP_MODEEX2")) {
                    OdrPrm.UP_MODEEX2 = ordNode.GetSingleChildNodeByName("UP_MODEEX2").Value;
                }
                if (ordNode.IsExistsNode("UP_MODEEX3")) {
                    OdrPrm.UP_MODEEX3 = ordNode.GetSingleChildNodeByName("UP_MODEEX3").Value;
                }
                if (ordNode.IsExistsNode("WSCD")) {
                    OdrPrm.WSCD = ordNode.GetSingleChildNodeByName("WSCD").Value;
                }
                if (ordNode.IsExistsNode("Batch")) {
                    OdrPrm.Batch = ordNode.GetSingleChildNodeByName("Batch").Value;
                }
                if (ordNode.IsExistsNode("OUT_LABEL1")) {
                    OdrPrm.OUT_LABEL1 = ordNode.GetSingleChildNodeByName("OUT_LABEL1").Value;
                }
                if (ordNode.IsExistsNode("OUT_LABEL2")) {
                    OdrPrm.OUT_LABEL2 = ordNode.GetSingleChildNodeByName("OUT_LABEL2").Value;
                }
                if (ordNode.IsExistsNode("OUT_LABELCD")) {
                    OdrPrm.OUT_LABELCD = ordNode.GetSingleChildNodeByName("OUT_LABELCD").Value;
                }
                if (ordNode.IsExistsNode("RefSheet")) {
                    OdrPrm.RefSheet = ordNode.GetSingleChildNodeByName("RefSheet").Value;
                }
                if (ordNode.IsExistsNode("ISSUE_MODE")) {
                    OdrPrm.ISSUE_MODE = ordNode.GetSingleChildNodeByName("ISSUE_MODE").Value;
                }
                if (ordNode.IsExistsNode("RID")) {
                    // A parsed RID other than the DBDEF default makes Key return that RID.
                    OdrPrm.RID = ordNode.GetSingleChildNodeByName("RID").Value.StbCnvToLong();
                }
                if (ordNode.IsExistsNode("SYS")) {
                    OdrPrm.SYS = ordNode.GetSingleChildNodeByName("SYS").Value.StbCnvToInt();
                }
                if (ordNode.IsExistsNode("SubSYS")) {
                    OdrPrm.SubSYS = ordNode.GetSingleChildNodeByName("SubSYS").Value.StbCnvToInt();
                }
                if (ordNode.IsExistsNode("CntID")) {
                    OdrPrm.CntID = ordNode.GetSingleChildNodeByName("CntID").Value;
                }
                if (ordNode.IsExistsNode("MakeInContMode")) {
                    OdrPrm.MakeInContMode = ordNode.GetSingleChildNodeByName("MakeInContMode").Value;
                }
                if (ordNode.IsExistsNode("RNO")) {
                    OdrPrm.RNO = ordNode.GetSingleChildNodeByName("RNO").Value.StbCnvToInt();
                }
                if (ordNode.IsExistsNode("RYMD")) {
                    OdrPrm.RYMD = ordNode.GetSingleChildNodeByName("RYMD").Value;
                }
            }
            //  指図情報
            if (xdoc.RootElement.IsExistsNode("DATORDER_INF")) {
                var orderNode = xdoc.RootElement.GetSingleChildNodeByName("DATORDER_INF");
                // Fills the existing order record in place instead of creating a new one; the null
                // check only recreates it if the field was somehow null.
                if (m_DatOrderInf == null) {
                    m_DatOrderInf = new CLDataGLDatOrder();
                }
                CLTrzUpAnyTblUtil.ParseGLDatOrderXml(orderNode, m_DatOrderInf);
            }
            //  品項情報
            foreach (CLStbXmlElement x in xdoc.RootElement.GetChildNodeByName("DATITEM_INF/ITEM_INF")) {
                // Each ITEM_INF becomes a new item record appended to DatItemInf. Existing entries
                // are not cleared, so parsing into a filled instance adds to them.
                CLTrzDataGLDatItem y = new CLTrzDataGLDatItem();
                // The journal content is parsed first, and the extra fields present in the element
                // are then set on top of it. A new item starts with MAKEONLITEM_MODE "0", which is
                // replaced only when the element supplies a value.
                CLTrzUpAnyTblUtil.ParseGLDatItemXml(x, y);
                if (x.IsExistsNode("ContCD")) {
                    y.ContCD = x.GetSingleChildNodeByName("ContCD").Value;
                }
                if (x.IsExistsNode("ContCD1")) {
                    y.ContCD1 = x.GetSingleChildNodeByName("ContCD1").Value;
                }
                if (x.IsExistsNode("ContCD2")) {
                    y.ContCD2 = x.GetSingleChildNodeByName("ContCD2").Value;
                }
                if (x.IsExistsNode("HisBar")) {
                    y.HisBar = x.GetSingleChildNodeByName("HisBar").Value;
                }
                if (x.IsExistsNode("MAKEONLITEM_MODE")) {
                    y.MAKEONLITEM_MODE = x.GetSingleChildNodeByName("MAKEONLITEM_MODE").Value;
                }
                DatItemInf.Add(y);
            }
            //  添付情報
            foreach (CLStbXmlElement x in xdoc.RootElement.GetChildNodeByName("DATCOM_INF/ITEM_INF")) {
                // Attachment entries are parsed as journal content only and are appended in the
                // same way as items.
                CLTrzDataGLDatCom y = new CLTrzDataGLDatCom();
                CLTrzUpAnyTblUtil.ParseGLDatComXml(x, y);
                DatComInf.Add(y);
            }
            //  画像情報
            foreach (CLStbXmlElement x in xdoc.RootElement.GetChildNodeByName("DATPIC_INF/ITEM_INF")) {
                CLTrzDataGLDatPic y = new CLTrzDataGLDatPic();
                if (x.IsExistsNode("UP_PIC")) {
                    y.UP_PIC = x.GetSingleChildNodeByName("UP_PIC").Value;
                }
                // MAKEONLPIC_MODE keeps the constructor's "0" unless the element supplies a value.
                if (x.IsExistsNode("MAKEONLPIC_MODE")) {
                    y.MAKEONLPIC_MODE = x.GetSingleChildNodeByName("MAKEONLPIC_MODE").Value;
                }
                // PIC_INF and WAVE_INF are each optional. A missing WAVE_INF leaves the wave
                // record to be created empty on first read.
                if (x.IsExistsNode("PIC_INF")) {
                    CLTrzUpAnyTblUtil.ParseGLDatPicXml(x.GetSingleChildNodeByName("PIC_INF"), y);
                }
                if (x.IsExistsNode("WAVE_INF")) {
                    var waveData = new CLDataGLDatWave();
                    CLTrzUpAnyTblUtil.ParseGLDatWaveXml(x.GetSingleChildNodeByName("WAVE_INF"), waveData);
                    // The parsed wave record goes through the WAVE_INF setter, which keeps the
                    // result of ShallowCopy rather than waveData itself.
                    y.WAVE_INF = waveData;
                }
                DatPicInf.Add(y);
            }
            // Unlike the lists, TblDetails replaces m_details as a whole, and only when the
            // element is found.
            if(xdoc.RootElement.IsExistsNode("TblDetails")) { 
                var detailNode = xdoc.RootElement.GetSingleChildNodeByName("TblDetails");
                if (detailNode != null) { 
                    m_details = CLTrzUpAnyTblDetail.FromCLStbXmlNode(detailNode);
                }
            }
        }
    }
}
