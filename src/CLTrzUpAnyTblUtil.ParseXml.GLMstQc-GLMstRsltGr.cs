/*
 * Fills master-table record objects from XML. Each of the eleven internal static methods walks the
 * child elements of the given node, matches each element's tag name against a fixed set of field
 * names, and writes the element's text into the property of the same name on the data object the
 * caller passes in. Text fields are copied as they are, while numeric and timestamp fields go
 * through CLStbCnv.StrToInt, StrToLong, StrToDecimal or StrToDateTime. The methods share no state
 * and do not depend on call order; each writes only to its own data argument. Tags that match no
 * case are skipped, a tag that is absent leaves the property's existing value in place, and a
 * repeated tag overwrites the earlier one, so the last occurrence wins.
 */
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        //【管理マスタ】

        /// <summary>
        /// ＸＭＬ(T)から精度管理画面情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">精度管理画面情報格納先</param>
        internal static void ParseGLMstQcXml(CLStbXmlElement node, CLDataGLMstQc data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // Matching uses C# string switch semantics, which are exact and
                    // case-sensitive, so an element named "qccd" or " QCCD" falls through every
                    // case and is silently ignored. There is no default branch, so unknown tags
                    // cannot raise an error here.
                    case "QCCD":
                        data.QCCD = elm.Value;
                        break;
                    case "QCCNC":
                        data.QCCNC = elm.Value;
                        break;
                    case "AnaCD":
                        data.AnaCD = elm.Value;
                        break;
                    case "AnaSeq":
                        data.AnaSeq = elm.Value;
                        break;
                    // StartDT and EndDT are stored as raw text and are not parsed. Unlike UpDTTM
                    // further down, they never reach StrToDateTime, so whatever date format the
                    // XML carries is passed through unchanged.
                    case "StartDT":
                        data.StartDT = elm.Value;
                        break;
                    case "EndDT":
                        data.EndDT = elm.Value;
                        break;
                    // Can is copied as plain text with no conversion. The same tag appears in
                    // every parser in this file and is always handled this way.
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    case "QCANM":
                        data.QCANM = elm.Value;
                        break;
                    case "QCPNM":
                        data.QCPNM = elm.Value;
                        break;
                    case "QCFNM":
                        data.QCFNM = elm.Value;
                        break;
                    case "LotNO":
                        data.LotNO = elm.Value;
                        break;
                    case "Maker":
                        data.Maker = elm.Value;
                        break;
                    case "SysMatKey":
                        data.SysMatKey = elm.Value;
                        break;
                    case "AnaMatKey":
                        data.AnaMatKey = elm.Value;
                        break;
                    // PPID is the only tag in this file read through StrToLong; every other
                    // integer field uses StrToInt. For input "123", PPID receives the result of
                    // StrToLong("123"). What an empty or non-numeric string produces is decided by
                    // CLStbCnv, not here.
                    case "PPID":
                        data.PPID = CLStbCnv.StrToLong(elm.Value);
                        break;
                    // PPIDSeq is paired with PPID but is converted with StrToInt, so the two
                    // values of the pair are read through different converters.
                    case "PPIDSeq":
                        data.PPIDSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // The eight warn/limit tags from here through SLimit (SD, R, Rs and S, each
                    // with a Warn and a Limit) are all converted with StrToDecimal. The XML order
                    // does not matter, because each tag is handled independently.
                    case "SDWarn":
                        data.SDWarn = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "SDLimit":
                        data.SDLimit = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "RWarn":
                        data.RWarn = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "RLimit":
                        data.RLimit = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "RsWarn":
                        data.RsWarn = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "RsLimit":
                        data.RsLimit = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "SWarn":
                        data.SWarn = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "SLimit":
                        data.SLimit = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    // Both abnormal-QC tags stay as strings; no numeric conversion is applied even
                    // if the value looks like a number.
                    case "QCAbnormalTyp":
                        data.QCAbnormalTyp = elm.Value;
                        break;
                    case "QCAbnormalLv":
                        data.QCAbnormalLv = elm.Value;
                        break;

                    // The seven audit tags from here on appear in all eleven parsers with
                    // identical conversions: UpSeq, UpPC, UpStaff, MakePC and MakeStaff through
                    // StrToInt, and UpDTTM and MakeDTTM through StrToDateTime. Adding or changing
                    // an audit column therefore means editing every switch in this file.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // This is a timestamp converted with StrToDateTime, in contrast to StartDT and
                    // EndDT above, which stay as text in the same record.
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;

                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から精度管理試薬情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">精度管理試薬情報格納先</param>
        internal static void ParseGLMstQcComXml(CLStbXmlElement node, CLDataGLMstQcCom data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // QcComCD is converted with StrToInt, whereas the QCCD key in ParseGLMstQcXml
                    // is kept as a string. Code that compares the two must account for the
                    // different types.
                    case "QcComCD":
                        data.QcComCD = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    case "QcComNM":
                        data.QcComNM = elm.Value;
                        break;
                    // QcMk is copied as text. Like every field here, it is left untouched if the
                    // element is missing from the node.
                    case "QcMk":
                        data.QcMk = elm.Value;
                        break;

                    // These are the audit tags with the same conversions as in the other parsers.
                    // If the XML repeats, for example, UpSeq, only the last value survives,
                    // because each occurrence overwrites the property.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から精度管理試薬情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">精度管理試薬情報格納先</param>
        internal static void ParseGLMstQcItemXml(CLStbXmlElement node, CLDataGLMstQcItem data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // QCCD, QCCNC, AnaCD and AnaSeq are read with the same types as in
                    // ParseGLMstQcXml: all four are plain strings, and AnaSeq is not converted to
                    // a number even though Seq below is.
                    case "QCCD":
                        data.QCCD = elm.Value;
                        break;
                    case "QCCNC":
                        data.QCCNC = elm.Value;
                        break;
                    case "AnaCD":
                        data.AnaCD = elm.Value;
                        break;
                    case "AnaSeq":
                        data.AnaSeq = elm.Value;
                        break;
                    // Seq is converted with StrToInt. It is the one integer key among this
                    // record's otherwise text-valued identifying fields.
                    case "Seq":
                        data.Seq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // StartDT and EndDT are stored as text here too, matching ParseGLMstQcXml, so
                    // both record types carry the same unparsed date strings.
                    case "StartDT":
                        data.StartDT = elm.Value;
                        break;
                    case "EndDT":
                        data.EndDT = elm.Value;
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    // ItemCD is copied as text with no trimming or validation.
                    case "ItemCD":
                        data.ItemCD = elm.Value;
                        break;
                    // Mean, SD, R, S and Rs, from here through Rs, all go through StrToDecimal.
                    // Their tag names are short and single-letter, so a tag like "s" in lower case
                    // would not match "S" and would be dropped.
                    case "Mean":
                        data.Mean = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "SD":
                        data.SD = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "R":
                        data.R = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "S":
                        data.S = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "Rs":
                        data.Rs = CLStbCnv.StrToDecimal(elm.Value);
                        break;

                    // These are the standard audit tags. As in every parser, a missing audit
                    // element leaves the data object's previous value in place rather than
                    // clearing it.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }
                        
        /// <summary>
        /// ＸＭＬ(T)から帳票設定情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">帳票設定情報格納先</param>
        internal static void ParseGLMstRepXml(CLStbXmlElement node, CLDataGLMstRep data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // RepTyp and RepCD as text plus RepSeq through StrToInt form a trio that
                    // ParseGLMstRepConfigXml, ParseGLMstRepFieldXml and ParseGLMstRepItemGrXml
                    // read in exactly the same way.
                    case "RepTyp":
                        data.RepTyp = elm.Value;
                        break;
                    case "RepCD":
                        data.RepCD = elm.Value;
                        break;
                    case "RepSeq":
                        data.RepSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // Can is text, as in every other parser.
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    case "RepNM":
                        // RepNM is copied verbatim; empty element text reaches the property
                        // exactly as elm.Value provides it.
                        data.RepNM = elm.Value;
                        break;

                    // The audit block is identical in tags and converters to the other parsers in
                    // this file.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から帳票設定定義情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">帳票設定定義情報格納先</param>
        internal static void ParseGLMstRepConfigXml(CLStbXmlElement node, CLDataGLMstRepConfig data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // This is the same RepTyp/RepCD/RepSeq trio as in ParseGLMstRepXml, with the
                    // same conversions.
                    case "RepTyp":
                        data.RepTyp = elm.Value;
                        break;
                    case "RepCD":
                        data.RepCD = elm.Value;
                        break;
                    case "RepSeq":
                        data.RepSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // Category is text, and DefNM below is text too, while DefSeq is converted
                    // with StrToInt.
                    case "Category":
                        data.Category = elm.Value;
                        break;
                    case "DefNM":
                        data.DefNM = elm.Value;
                        break;
                    // For input "3", DefSeq receives StrToInt("3"). How empty or invalid text
                    // converts depends on CLStbCnv.
                    case "DefSeq":
                        data.DefSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    // Setting and Description are stored as opaque strings; nothing in this method
                    // inspects or parses their contents.
                    case "Setting":
                        data.Setting = elm.Value;
                        break;
                    case "Description":
                        data.Description = elm.Value;
                        break;

                    // The standard audit tags follow, handled as in every parser here.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;

                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から帳票データソース情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">帳票データソース情報格納先</param>
        internal static void ParseGLMstRepDataSourceXml(CLStbXmlElement node, CLDataGLMstRepDataSource data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // RecID is converted with StrToInt. This record has none of the
                    // RepTyp/RepCD/RepSeq fields that the other report parsers read.
                    case "RecID":
                        data.RecID = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    // Ver is kept as a string and is not parsed as a number.
                    case "Ver":
                        data.Ver = elm.Value;
                        break;
                    // DefDTTM is the only tag outside the shared audit block, anywhere in this
                    // file, that is converted with StrToDateTime.
                    case "DefDTTM":
                        data.DefDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    // Setting and Description are read the same way as in ParseGLMstRepConfigXml,
                    // as untouched text.
                    case "Setting":
                        data.Setting = elm.Value;
                        break;
                    case "Description":
                        data.Description = elm.Value;
                        break;
                    // Rsv1 is copied as text with no interpretation.
                    case "Rsv1":
                        data.Rsv1 = elm.Value;
                        break;

                    // The audit tags use the same converters as elsewhere in this file.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から帳票フィールド情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">帳票フィールド情報格納先</param>
        internal static void ParseGLMstRepFieldXml(CLStbXmlElement node, CLDataGLMstRepField data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // ParseGLMstRepFieldXml handles by far the most tags in the file; its switch
                    // opens with the shared RepTyp/RepCD/RepSeq trio, read as in the other report
                    // parsers.
                    case "RepTyp":
                        data.RepTyp = elm.Value;
                        break;
                    case "RepCD":
                        data.RepCD = elm.Value;
                        break;
                    case "RepSeq":
                        data.RepSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // SectTyp is converted with StrToInt, and so is NMIndex below, while NM itself
                    // stays text.
                    case "SectTyp":
                        data.SectTyp = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "NM":
                        data.NM = elm.Value;
                        break;
                    case "NMIndex":
                        data.NMIndex = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    // ItemGr is converted with StrToInt, matching the ItemGr tag in
                    // ParseGLMstRepItemGrXml.
                    case "ItemGr":
                        data.ItemGr = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // The DataSource, DataFmt and DataFmtEx strings pass through unparsed.
                    case "DataSource":
                        data.DataSource = elm.Value;
                        break;
                    case "DataFmt":
                        data.DataFmt = elm.Value;
                        break;
                    case "DataFmtEx":
                        data.DataFmtEx = elm.Value;
                        break;
                    // The case string and the property are both spelled DataFmEx2, and matching is
                    // literal, so renaming the tag in the XML or in the property requires changing
                    // this case as well.
                    case "DataFmEx2":
                        data.DataFmEx2 = elm.Value;
                        break;
                    // TextLen and FieldTyp are integers converted with StrToInt; FieldNM is text.
                    case "TextLen":
                        data.TextLen = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "FieldTyp":
                        data.FieldTyp = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "FieldNM":
                        data.FieldNM = elm.Value;
                        break;
                    // The four position and size values FieldLeft, FieldTop, FieldWidth and
                    // FieldHeight all go through StrToDecimal.
                    case "FieldLeft":
                        data.FieldLeft = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "FieldTop":
                        data.FieldTop = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "FieldWidth":
                        data.FieldWidth = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "FieldHeight":
                        data.FieldHeight = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    // The four margins use StrToDecimal as well, so every geometric value of a
                    // field shares one conversion path.
                    case "MarginLeft":
                        data.MarginLeft = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "MarginRight":
                        data.MarginRight = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "MarginTop":
                        data.MarginTop = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "MarginBottom":
                        data.MarginBottom = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "Text":
                        data.Text = elm.Value;
                        break;
                    case "Fmt":
                        data.Fmt = elm.Value;
                        break;
                    // Align, Anchor and WordWrap are stored as integers through StrToInt, not as
                    // text.
                    case "Align":
                        data.Align = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Anchor":
                        data.Anchor = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "WordWrap":
                        data.WordWrap = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // The ForeColID and BackColID colour identifiers are StrToInt values, the same
                    // conversion ParseGLMstRsltComXml uses for its tags of the same names.
                    case "ForeColID":
                        data.ForeColID = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "BackColID":
                        data.BackColID = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "BackStyle":
                        data.BackStyle = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // BorderCol, BorderStyle and LineSlant are all converted with StrToInt.
                    case "BorderCol":
                        data.BorderCol = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "BorderStyle":
                        data.BorderStyle = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "LineSlant":
                        data.LineSlant = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // LineWidth is the one line attribute converted with StrToDecimal; LineSlant
                    // just above uses StrToInt.
                    case "LineWidth":
                        data.LineWidth = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "FontNM":
                        data.FontNM = elm.Value;
                        break;
                    // FontSize goes through StrToInt rather than StrToDecimal, unlike LineWidth.
                    // FontBold and FontItalic below also use StrToInt.
                    case "FontSize":
                        data.FontSize = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "FontBold":
                        data.FontBold = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "FontItalic":
                        data.FontItalic = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // ImgFilePath is copied as text; no path check or file access happens here.
                    case "ImgFilePath":
                        data.ImgFilePath = elm.Value;
                        break;
                    case "ImgAlign":
                        data.ImgAlign = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // Calculated, CanGrow and CanShrink are kept as strings, while ChkBox,
                    // ForcePageBreak and Visible below are converted with StrToInt. These
                    // flag-like fields are therefore held in two different representations.
                    case "Calculated":
                        data.Calculated = elm.Value;
                        break;
                    case "CanGrow":
                        data.CanGrow = elm.Value;
                        break;
                    case "CanShrink":
                        data.CanShrink = elm.Value;
                        break;
                    case "ChkBox":
                        data.ChkBox = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "ForcePageBreak":
                        data.ForcePageBreak = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // Subreport is text and is not resolved to anything here.
                    case "Subreport":
                        data.Subreport = elm.Value;
                        break;
                    case "Visible":
                        data.Visible = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // BarTyp uses StrToInt, while BarHeight, BarWidth and BarRate use
                    // StrToDecimal.
                    case "BarTyp":
                        data.BarTyp = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "BarHeight":
                        data.BarHeight = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "BarWidth":
                        data.BarWidth = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "BarRate":
                        data.BarRate = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    case "VerticalAlign":
                        data.VerticalAlign = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // FreeFmt and Rsv are copied as raw text.
                    case "FreeFmt":
                        data.FreeFmt = elm.Value;
                        break;
                    case "Rsv":
                        data.Rsv = elm.Value;
                        break;

                    // The seven shared audit tags follow, with the same conversions as in the
                    // other parsers.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から帳票フォーマット情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">帳票フォーマット情報格納先</param>
        internal static void ParseGLMstRepFmtXml(CLStbXmlElement node, CLDataGLMstRepFmt data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // Category and ParamID are text, while Seq uses StrToInt.
                    case "Category":
                        data.Category = elm.Value;
                        break;
                    case "ParamID":
                        data.ParamID = elm.Value;
                        break;
                    case "Seq":
                        data.Seq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    // Style is converted with StrToInt; Setting, ParamNM and Description around it
                    // remain text.
                    case "Style":
                        data.Style = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Setting":
                        data.Setting = elm.Value;
                        break;
                    case "ParamNM":
                        data.ParamNM = elm.Value;
                        break;
                    case "Description":
                        data.Description = elm.Value;
                        break;
                    // Rsv1 is plain text, as in ParseGLMstRepDataSourceXml.
                    case "Rsv1":
                        data.Rsv1 = elm.Value;
                        break;

                    // The audit tags here are the same as in every parser.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;

                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から帳票取得オーダ情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">帳票取得オーダ情報格納先</param>
        internal static void ParseGLMstRepItemGrXml(CLStbXmlElement node, CLDataGLMstRepItemGr data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // The shared RepTyp/RepCD/RepSeq trio comes first, followed by ItemGr through
                    // StrToInt, the same conversion ParseGLMstRepFieldXml uses for its ItemGr tag.
                    case "RepTyp":
                        data.RepTyp = elm.Value;
                        break;
                    case "RepCD":
                        data.RepCD = elm.Value;
                        break;
                    case "RepSeq":
                        data.RepSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "ItemGr":
                        data.ItemGr = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // ItemCD and MstKindCD are both stored as text.
                    case "ItemCD":
                        data.ItemCD = elm.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = elm.Value;
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    // Seq is converted with StrToInt; ItemGrNM after it is text.
                    case "Seq":
                        data.Seq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "ItemGrNM":
                        data.ItemGrNM = elm.Value;
                        break;
                    // Rtn, Asp and Emg are copied as strings with no conversion.
                    case "Rtn":
                        data.Rtn = elm.Value;
                        break;
                    case "Asp":
                        data.Asp = elm.Value;
                        break;
                    case "Emg":
                        data.Emg = elm.Value;
                        break;
                    // TitlePrint and TitleFontNM are text, while TitleX uses StrToDecimal.
                    case "TitlePrint":
                        data.TitlePrint = elm.Value;
                        break;
                    case "TitleFontNM":
                        data.TitleFontNM = elm.Value;
                        break;
                    case "TitleX":
                        data.TitleX = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    // Rsv1 is text, as in the other parsers that have it.
                    case "Rsv1":
                        data.Rsv1 = elm.Value;
                        break;
                        
                    // The standard audit block is parsed the same way as everywhere in this file.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から結果コメント情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">結果コメント情報格納先</param>
        internal static void ParseGLMstRsltComXml(CLStbXmlElement node, CLDataGLMstRsltCom data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // RsltComCD is converted with StrToInt, and Com is copied as text.
                    case "RsltComCD":
                        data.RsltComCD = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    case "Com":
                        data.Com = elm.Value;
                        break;
                    // FloatCom is stored as text, while its partner FloatRslt uses StrToDecimal,
                    // so the two are read through different paths.
                    case "FloatCom":
                        data.FloatCom = elm.Value;
                        break;
                    case "FloatRslt":
                        data.FloatRslt = CLStbCnv.StrToDecimal(elm.Value);
                        break;
                    // SectionCD and Stats are kept as strings.
                    case "SectionCD":
                        data.SectionCD = elm.Value;
                        break;
                    case "Stats":
                        data.Stats = elm.Value;
                        break;
                    // The ForeColID and BackColID colour identifiers use StrToInt, matching the
                    // tags of the same names in ParseGLMstRepFieldXml.
                    case "ForeColID":
                        data.ForeColID = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "BackColID":
                        data.BackColID = CLStbCnv.StrToInt(elm.Value);
                        break;

                    // The audit tags are handled exactly as in the other parsers.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// ＸＭＬ(T)から結果属性情報に値をセットする
        /// </summary>
        /// <param name="node">ＸＭＬノード</param>
        /// <param name="data">結果属性情報格納先</param>
        internal static void ParseGLMstRsltGrXml(CLStbXmlElement node, CLDataGLMstRsltGr data)
        {
            //タグループ
            foreach (CLStbXmlElement elm in node.GetChildNodes())
            {
                //タグ名
                switch (elm.Name)
                {
                    // RsltGrCD is converted with StrToInt, while InpKey is text.
                    case "RsltGrCD":
                        data.RsltGrCD = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "InpKey":
                        data.InpKey = elm.Value;
                        break;
                    case "Can":
                        data.Can = elm.Value;
                        break;
                    case "RsltGrNM":
                        data.RsltGrNM = elm.Value;
                        break;
                    // ConvFlg, CommaFlg, RsltComFlg, PermitFlg and RsltFlg are all kept as raw
                    // strings; no flag is converted to a number or a bool here.
                    case "ConvFlg":
                        data.ConvFlg = elm.Value;
                        break;
                    case "CommaFlg":
                        data.CommaFlg = elm.Value;
                        break;
                    case "RsltComFlg":
                        data.RsltComFlg = elm.Value;
                        break;
                    case "PermitFlg":
                        data.PermitFlg = elm.Value;
                        break;
                    case "RsltFlg":
                        data.RsltFlg = elm.Value;
                        break;
                    // Rslt stays text, while RsltCD just after it uses StrToInt, so the result
                    // value and its code have different types.
                    case "Rslt":
                        data.Rslt = elm.Value;
                        break;
                    case "RsltCD":
                        data.RsltCD = CLStbCnv.StrToInt(elm.Value);
                        break;
                    // Each of AddComCD1 and AddComCD2 comes with a Conv companion, and all four
                    // are copied as text.
                    case "AddComCD1Conv":
                        data.AddComCD1Conv = elm.Value;
                        break;
                    case "AddComCD1":
                        data.AddComCD1 = elm.Value;
                        break;
                    case "AddComCD2Conv":
                        data.AddComCD2Conv = elm.Value;
                        break;
                    case "AddComCD2":
                        data.AddComCD2 = elm.Value;
                        break;

                    // The final audit block matches the other ten parsers in tags and converters.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elm.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
                        break;
                }
            }
        }

    }//CLTrzUpAnyTblUtil
}//Talnovan.LRP.Trz
