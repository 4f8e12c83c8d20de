/*
 * Carries the input for the UP_PAT command and converts it to and from XML. The input holds
 * registration parameters, one CLDataPFDatPat record, lists of CLDataPFDatPatAct and
 * CLDataPFDatPatItem records, and a set of table details. WriteFieldValueToXml and ParseXml each
 * let the base class handle its own fields first, then write or read the DATPAT_PRM, DATPAT_INF
 * and table-detail elements, matching children by name. The Key property builds a fixed-width
 * identifier from a PPID and its sequence number. Depending on UP_MODE, these come either from the
 * parameters or from the first CLDataPFDatPat among the table details.
 */
namespace Talnovan.LRP.Trz
{
    using Talnovan.LRP.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Talnovan.LRP.STB;
    using Talnovan.LRP.DB;
    using System.Data;

    public class CLTrzUpPatInputPrm : CLTrzInputPrm
    {
        /// <summary>
        /// Ties this input to the UP_PAT command type.
        /// </summary>
        internal override CLTrzCmdType GetCmdType()
        {
            return CLTrzCmdType.UP_PAT;
        }

        /// <summary>
        /// Factory that returns a new instance typed as the base input class.
        /// </summary>
        internal static CLTrzInputPrm CreateInstance()
        {
            return new CLTrzUpPatInputPrm();
        }


        internal override string Key
        {
            get
            {
                // Any mode other than "0", null included, keys on the PPID in DatPatPrm.
                if (this.m_DatPatPrm.UP_MODE != "0")
                {
                    // An unset PPID, still at its DBDEF default, gives an empty key.
                    if (this.m_DatPatPrm.PPID.IsDBDEF())
                    {
                        return "";
                    }
                    // A 20-digit zero-padded PPID followed by a 10-digit sequence, 30 characters
                    // in all. For example, PPID 123 and sequence 4 give 00000000000000000123
                    // followed by 0000000004.
                    return this.m_DatPatPrm.PPID.ToString("00000000000000000000") + this.m_DatPatPrm.PPIDSeq.ToString("0000000000");
                }
                // In mode "0" the key comes from the new records in the table details. Only
                // records of type CLDataPFDatPat are kept, in detail order.
                CLDataPFDatPat[] header = this.m_details.ToArray().Select(it => it.NewRecord).OfType<CLDataPFDatPat>().ToArray();
                // With no such record, the parameters in DatPatPrm are used, as in the other
                // modes.
                if (header.Length == 0)
                {
                    if (this.m_DatPatPrm.PPID.IsDBDEF())
                    {
                        return "";
                    }
                    return this.m_DatPatPrm.PPID.ToString("00000000000000000000") + this.m_DatPatPrm.PPIDSeq.ToString("0000000000");
                }
                else
                {
                    // Only the first matching record counts, and any later ones do not affect the
                    // key.
                    if (header[0].PPID.IsDBDEF())
                    {
                        return "";
                    }
                    return header[0].PPID.ToString("00000000000000000000") + header[0].PPIDSeq.ToString("0000000000");
                }
            }
        }


        /// <summary>
        /// 繝壹い逋ｻ骭ｲ逕ｨ繝代Λ繝｡繝ｼ繧ｿ
        /// </summary>
        private CLTrzDatPatPrm m_DatPatPrm;

        /// <summary>
        /// 繝壹い逋ｻ骭ｲ逕ｨ繝代Λ繝｡繝ｼ繧ｿ
        /// </summary>       
        public CLTrzDatPatPrm DatPatPrm
        {
            get
            {
                return m_DatPatPrm;
            }
        }

        /// <summary>
        /// 繝壹い諠・ｱ
        /// </summary>
        private CLDataPFDatPat m_DatPat;

        /// <summary>
        /// 繝壹い諠・ｱ
        /// </summary>
        public CLDataPFDatPat DatPat_Inf
        {
            get { return m_DatPat; }
            set 
            {
                // Stores the result of ShallowCopy, not the caller's instance. A null value is
                // replaced by a new empty record, so the getter does not return null after any
                // assignment.
                if (value != null)
                {
                    m_DatPat = value.ShallowCopy();
                }
                else
                {
                    m_DatPat = new CLDataPFDatPat();
                }
            }
        }

        /// <summary>
        /// 繧｢繧ｯ繧ｷ繝ｧ繝ｳ諠・ｱ
        /// </summary>
        private List<CLDataPFDatPatAct> m_DatPatAct;

        /// <summary>
        /// 繧｢繧ｯ繧ｷ繝ｧ繝ｳ諠・ｱ
        /// </summary>
        public List<CLDataPFDatPatAct> DatPatAct_Inf
        {
            get
            {
                return m_DatPatAct;
            }
        }

        /// <summary>
        /// 讖溽ｨｮ譁吶Μ繝ｳ繧ｯ諠・ｱ
        /// </summary>
        private List<CLDataPFDatPatItem> m_DatPatItem;

        /// <summary>
        /// 讖溽ｨｮ譁吶Μ繝ｳ繧ｯ諠・ｱ
        /// </summary>
        public List<CLDataPFDatPatItem> DatPatItem_Inf
        {
            get
            {
                return m_DatPatItem;
            }
        }

        /// <summary>
        /// ParseXml replaces this whole object when the XML has a TblDetails element. Otherwise the
        /// empty instance from the constructor stays.
        /// </summary>
        private CLTrzUpAnyTblDetail m_details;

        internal CLTrzUpAnyTblDetail TblDetails
        {
            get { return this.m_details; }
        }

        /// <summary>
        /// Every member starts non-null and empty, so the lists, the record and Key can be used
        /// before anything is filled in.
        /// </summary>
        public CLTrzUpPatInputPrm()
		{
            m_DatPatPrm = new CLTrzDatPatPrm();
            m_DatPat = new CLDataPFDatPat();
            m_DatPatAct = new List<CLDataPFDatPatAct>();
            m_DatPatItem = new List<CLDataPFDatPatItem>();
            m_details = new CLTrzUpAnyTblDetail();
		}

        protected override void WriteFieldValueToXml(CLStbXmlDocument xdoc)
        {
            // The base class writes its fields first, and the elements below are appended after
            // them under the same root.
            base.WriteFieldValueToXml(xdoc);
            CLStbXmlElement PRM = new CLStbXmlElement(@"DATPAT_PRM");
            xdoc.RootElement.AddChildNode(PRM);
            PRM.AddChildNode(new CLStbXmlElement(@"UP_MODE", m_DatPatPrm.UP_MODE));
            // The flag is written as lower-case true or false, and ParseXml reads it back without
            // regard to letter case.
            PRM.AddChildNode(new CLStbXmlElement(@"UP_PAT", m_DatPatPrm.UP_PAT ? "true" : "false"));
            PRM.AddChildNode(new CLStbXmlElement(@"PPID", m_DatPatPrm.PPID.StbCnvToString()));
            PRM.AddChildNode(new CLStbXmlElement(@"PPIDSeq", m_DatPatPrm.PPIDSeq.StbCnvToString()));

            CLStbXmlElement datPatInf = new CLStbXmlElement(@"DATPAT_INF");
            xdoc.RootElement.AddChildNode(datPatInf);


            // The base record is always written, even when it is still the empty one from the
            // constructor.
            CLStbXmlElement pat = new CLStbXmlElement(@"DATPATBASE_INF");
            CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(pat, "0", m_DatPat);
            datPatInf.AddChildNode(pat);

            // The CLDataPFDatPatAct list is written only when it has entries, each inside its own
            // ITEM_INF element. An empty list writes no element, and ParseXml then leaves the list
            // unchanged.
            if (m_DatPatAct.Count > 0)
            {
                CLStbXmlElement pat_act = new CLStbXmlElement(@"DATPATACT_INF");
                datPatInf.AddChildNode(pat_act);
                foreach (CLDataPFDatPatAct dpa in m_DatPatAct)
                {
                    CLStbXmlElement pat_act_item = new CLStbXmlElement(@"ITEM_INF");
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(pat_act_item, "0", dpa);
                    pat_act.AddChildNode(pat_act_item);
                }
            }
            // The CLDataPFDatPatItem list follows the same rule: it is written only when
            // non-empty, with one ITEM_INF per entry.
            if (m_DatPatItem.Count > 0)
            {
                CLStbXmlElement pat_item = new CLStbXmlElement(@"DATPATITEM_INF");
                datPatInf.AddChildNode(pat_item);
                foreach (CLDataPFDatPatItem dpi in m_DatPatItem)
                {
                    CLStbXmlElement pat_item_item = new CLStbXmlElement(@"ITEM_INF");
                    CLTrzUpAnyTblUtil.WriteAnyTblJnlXml(pat_item_item, "0", dpi);
                    pat_item.AddChildNode(pat_item_item);
                }
            }
            // The table details go directly under the root, not inside DATPAT_INF.
            CLStbXmlElement xmlDetails = CLTrzUpAnyTblDetail.ToCLStbXmlNode(this.m_details);
            xdoc.RootElement.AddChildNode(xmlDetails);
        }

        protected override void ParseXml(CLStbXmlDocument xdoc)
        {
            // Base fields are read first, in the same order as the write. Every element below is
            // optional, and a missing one leaves the constructor default in place.
            base.ParseXml(xdoc);

            if (xdoc.RootElement.IsExistsNode(@"DATPAT_PRM"))
            {
                CLStbXmlElement PRM = xdoc.RootElement.GetSingleChildNodeByName(@"DATPAT_PRM");
                if (PRM.IsExistsNode(@"UP_MODE"))
                    m_DatPatPrm.UP_MODE = PRM.GetSingleChildNodeByName(@"UP_MODE").Value;
                if (PRM.IsExistsNode(@"UP_PAT"))
                    m_DatPatPrm.UP_PAT = (PRM.GetSingleChildNodeByName(@"UP_PAT").Value.ToLower() == "true");
                if (PRM.IsExistsNode(@"PPID"))
                    m_DatPatPrm.PPID = CLStbCnv.StrToLong(PRM.GetSingleChildNodeByName(@"PPID").Value);
                if (PRM.IsExistsNode(@"PPIDSeq"))
                    m_DatPatPrm.PPIDSeq = CLStbCnv.StrToInt(PRM.GetSingleChildNodeByName(@"PPIDSeq").Value);
            }

            if (xdoc.RootElement.IsExistsNode(@"DATPAT_INF"))
            {
                CLStbXmlElement datPatInf = xdoc.RootElement.GetSingleChildNodeByName(@"DATPAT_INF");
                // Children are matched by name, so their order does not matter, and unknown names
                // are skipped.
                foreach (CLStbXmlElement node in datPatInf.GetChildNodes())
                {
                    switch (node.Name)
                    {
                        case "DATPATBASE_INF":
                            if (m_DatPat == null)
                            {
                                m_DatPat = new CLDataPFDatPat();
                            }
                            // Parses into the existing base record in place instead of creating a
                            // new one, so values missing from the XML keep what the record already
                            // had.
                            CLTrzUpAnyTblUtil.ParsePFDatPatXml(node, m_DatPat);
                            break;
                        case "DATPATACT_INF":
                            foreach (CLStbXmlElement node_ in node.GetChildNodeByName(@"ITEM_INF"))
                            {
                                CLDataPFDatPatAct dpa = new CLDataPFDatPatAct();
                                CLTrzUpAnyTblUtil.ParsePFDatPatActXml(node_, dpa);
                                // Entries are appended to the current list without clearing it, so
                                // parsing into an instance that already holds entries adds to
                                // them.
                                this.DatPatAct_Inf.Add(dpa);
                            }
                            break;
                        case "DATPATITEM_INF":
                            foreach (CLStbXmlElement node_ in node.GetChildNodeByName(@"ITEM_INF"))
                            {
                                CLDataPFDatPatItem dpi = new CLDataPFDatPatItem();
                                CLTrzUpAnyTblUtil.ParsePFDatPatItemXml(node_, dpi);
                                this.DatPatItem_Inf.Add(dpi);
                            }
                            break;
                        default: break;
                    }
                }
            }

            {
                if (xdoc.RootElement.IsExistsNode("TblDetails"))
                {
                    CLStbXmlElement xmlDetails = xdoc.RootElement.GetSingleChildNodeByName("TblDetails");
                    if (xmlDetails != null)
                    {
                        // The parsed details replace the constructor's instance. When the element
                        // is absent, the existing details are kept.
                        this.m_details = CLTrzUpAnyTblDetail.FromCLStbXmlNode(xmlDetails);
                    }
                }
            }

        }

    }
 }
