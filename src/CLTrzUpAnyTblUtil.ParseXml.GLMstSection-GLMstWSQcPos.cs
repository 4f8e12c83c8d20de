/*
 * Fills the row objects of twelve master tables from XML. Each method takes the child nodes
 * returned by GetChildNodes on the given element and copies each child whose name matches a known
 * column into the same-named property of the data object it receives. Text columns are copied as
 * the child's Value string. Numeric and date-time columns first go through CLStbCnv.StrToInt or
 * CLStbCnv.StrToDateTime. The methods share no state and none calls another, so they can be called
 * in any order; each returns nothing and works only by setting properties of the passed data
 * object.
 */
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz {
    /// <summary>
    /// 任意テーブル取込ユーティリティクラス
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil {
        #region テーブル種類参照情報用
        /// <summary>
        /// XMLノード値を、GLMstSectionクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstSectionXml(CLStbXmlElement node, CLDataGLMstSection data) {
            // Children are handled one at a time in document order, and order only matters for
            // repeats: if the same name occurs twice, the later child's value overwrites the
            // earlier one. For example, SectionCD "A" followed by SectionCD "B" leaves
            // data.SectionCD as "B". A node with no children leaves data exactly as the caller
            // passed it.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                // A C# string switch matches the element name by exact, case-sensitive equality,
                // so a child named sectioncd or SectionCd matches no case. There is no default
                // branch, so unknown or misspelled names are silently skipped rather than raising
                // an error, and the property they were meant for keeps its earlier value.
                switch (current.Name) {
                case "SectionCD":
                    // Key column, stored as the raw Value string. This method does not trim,
                    // validate or convert it, so whatever text the element holds becomes the code.
                    data.SectionCD = current.Value;
                    break;
                case "Can":
                    // Can is kept as text rather than converted to a number or flag, so any code
                    // reading data.Can has to interpret the string itself.
                    data.Can = current.Value;
                    break;
                case "SectionANM":
                    data.SectionANM = current.Value;
                    break;
                case "SectionPNM":
                    data.SectionPNM = current.Value;
                    break;
                case "SectionFNM":
                    data.SectionFNM = current.Value;
                    break;
                // The seven columns from UpSeq to MakeStaff form the update and creation block
                // that every method in this file maps the same way. UpSeq, UpPC, UpStaff, MakePC
                // and MakeStaff go through StrToInt, and UpDTTM and MakeDTTM go through
                // StrToDateTime.
                case "UpSeq":
                    // The stored number is whatever CLStbCnv.StrToInt returns for the element
                    // text. How empty or non-numeric text is treated is decided by that helper,
                    // not here.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    // The stored value is the result of CLStbCnv.StrToDateTime for the element
                    // text. Any text format rules belong to that helper.
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    // The creation timestamp is filled only from a MakeDTTM child. If the XML
                    // omits it, data.MakeDTTM keeps the value it had before the call.
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstSetクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstSetXml(CLStbXmlElement node, CLDataGLMstSet data) {
            // Same loop and matching rules as the section parser. A GLMstSet node that lacks, say,
            // EndDT leaves data.EndDT untouched, so an object reused across rows can carry an old
            // value into the next row.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "SetCD":
                    // SetCD, MstKindCD and ItemCD are all kept as strings, so a code such as 007
                    // keeps its leading zeros exactly as written in the XML.
                    data.SetCD = current.Value;
                    break;
                case "MstKindCD":
                    data.MstKindCD = current.Value;
                    break;
                case "ItemCD":
                    data.ItemCD = current.Value;
                    break;
                case "StartDT":
                    // StartDT and EndDT are copied as plain strings, not passed through
                    // StrToDateTime like UpDTTM and MakeDTTM below. Their stored form is therefore
                    // the XML text itself.
                    data.StartDT = current.Value;
                    break;
                case "EndDT":
                    data.EndDT = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "KindCD":
                    // KindCD is a separate text column from MstKindCD above. Each is set only by
                    // its own element name, so one never fills the other.
                    data.KindCD = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation block again uses the same conversions as in every
                    // other method of this class.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstTrustクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstTrustXml(CLStbXmlElement node, CLDataGLMstTrust data) {
            // Every column from TrustCD through CenterCD is copied as the raw Value string. Only
            // the seven update and creation columns at the end are converted.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "TrustCD":
                    // TrustCD is the key of this row, kept as text with no conversion.
                    data.TrustCD = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "TrustANM":
                    data.TrustANM = current.Value;
                    break;
                case "TrustPNM":
                    data.TrustPNM = current.Value;
                    break;
                case "TrustFNM":
                    data.TrustFNM = current.Value;
                    break;
                case "ItemConvTypSnd":
                    // The send and receive conversion types are two independent columns. An XML
                    // node may set either one, both or neither, and an absent one keeps its prior
                    // value.
                    data.ItemConvTypSnd = current.Value;
                    break;
                case "ItemConvTypRcv":
                    data.ItemConvTypRcv = current.Value;
                    break;
                case "IFTyp":
                    data.IFTyp = current.Value;
                    break;
                case "Protocol":
                    // Protocol, TelNO, MailAddress and FTP are stored verbatim. No format check
                    // happens here, so an empty element yields whatever Value returns for it.
                    data.Protocol = current.Value;
                    break;
                case "Sort":
                    data.Sort = current.Value;
                    break;
                case "TelNO":
                    data.TelNO = current.Value;
                    break;
                case "FileOdr":
                    // FileOdr, FileRslt and ImgFilePath are plain text columns copied from the
                    // element text as given.
                    data.FileOdr = current.Value;
                    break;
                case "FileRslt":
                    data.FileRslt = current.Value;
                    break;
                case "ImgFilePath":
                    data.ImgFilePath = current.Value;
                    break;
                case "MailAddress":
                    data.MailAddress = current.Value;
                    break;
                case "FTP":
                    data.FTP = current.Value;
                    break;
                case "Memo":
                    // Memo is copied whole, so any line breaks or spacing in the element text are
                    // kept as Value returns them.
                    data.Memo = current.Value;
                    break;
                case "RecordTyp":
                    data.RecordTyp = current.Value;
                    break;
                case "CenterCD":
                    // CenterCD is the last text column before the shared update block and, like
                    // the other codes here, is not converted.
                    data.CenterCD = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation columns use the same conversions as in every other
                    // method of this class.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstTrustConvクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstTrustConvXml(CLStbXmlElement node, CLDataGLMstTrustConv data) {
            // Besides the update block, RsltCD, ComCD and Priority are the only columns here
            // converted to int. The other code columns, such as TrustCom, TrustCD, ItemCD and
            // AddComCD, stay strings.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "TrustCom":
                    // TrustCom and TrustCD lead this row and are both kept as text.
                    data.TrustCom = current.Value;
                    break;
                case "TrustCD":
                    data.TrustCD = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "DataTyp":
                    // DataTyp and ConvTyp are text columns copied without checking them against
                    // any list of allowed values.
                    data.DataTyp = current.Value;
                    break;
                case "ConvTyp":
                    data.ConvTyp = current.Value;
                    break;
                case "RsltCD":
                    // RsltCD is parsed to int, while the neighbouring Rslt column is kept as text.
                    // Each is filled only from its own element, so a node may set one without the
                    // other.
                    data.RsltCD = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Rslt":
                    data.Rslt = current.Value;
                    break;
                case "AddComCD":
                    // AddComCD stays a string even though it sits beside the numeric RsltCD.
                    data.AddComCD = current.Value;
                    break;
                case "ItemCD":
                    data.ItemCD = current.Value;
                    break;
                case "ComTypCD":
                    // ComTypCD is kept as text, whereas ComCD just below it is parsed to int. A
                    // new column therefore has to follow its property's type, not its neighbour's.
                    data.ComTypCD = current.Value;
                    break;
                case "ComCD":
                    // ComCD stores the int returned by StrToInt for the element text.
                    data.ComCD = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Com":
                    data.Com = current.Value;
                    break;
                case "Detail":
                    // Com and Detail are free text columns copied verbatim.
                    data.Detail = current.Value;
                    break;
                case "Priority":
                    // Priority is stored as an int from StrToInt. No range is enforced here.
                    data.Priority = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpSeq":
                    // The update and creation block is mapped exactly as in the section parser.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstUnitクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstUnitXml(CLStbXmlElement node, CLDataGLMstUnit data) {
            // UnitCD is converted with StrToInt, unlike the first code column of every other
            // method in this class, all of which are kept as strings.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "UnitCD":
                    // The numeric key here comes from StrToInt, so how text such as an empty
                    // element is treated depends on that helper.
                    data.UnitCD = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "UnitNM":
                    // UnitNM is the display name, copied as text.
                    data.UnitNM = current.Value;
                    break;
                case "SIUnit":
                    // SIUnit, SIInfix and SIPostfix are three separate text columns, each filled
                    // only by an element of exactly that name.
                    data.SIUnit = current.Value;
                    break;
                case "SIInfix":
                    data.SIInfix = current.Value;
                    break;
                case "SIPostfix":
                    data.SIPostfix = current.Value;
                    break;
                case "UpSeq":
                    // The same update and creation mapping is shared with every other method here.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstValidComクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstValidComXml(CLStbXmlElement node, CLDataGLMstValidCom data) {
            // Smallest mapping in this class: the code, Can, the ValidCom text and the shared
            // update block.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "ValidComCD":
                    // ValidComCD is the key, copied as text.
                    data.ValidComCD = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "ValidCom":
                    // The ValidCom column is copied verbatim from the element text.
                    data.ValidCom = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation block repeats the conversions used throughout this
                    // class.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstWSクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstWSXml(CLStbXmlElement node, CLDataGLMstWS data) {
            // Largest mapping in this class. To add a column, add one case whose label exactly
            // matches the XML element name and whose conversion matches the property type.
            // Assigning a raw string to an int or DateTime property would not compile.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "WSCD":
                    // WSCD is the key and is kept as text.
                    data.WSCD = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "WSNM":
                    data.WSNM = current.Value;
                    break;
                case "Mask":
                    // Mask is copied as text, like the other mask columns ExecBarCDItemMask and
                    // MatMask further down.
                    data.Mask = current.Value;
                    break;
                case "ContGrCD":
                    data.ContGrCD = current.Value;
                    break;
                case "WsMakeTyp":
                    data.WsMakeTyp = current.Value;
                    break;
                case "WSUnit":
                    data.WSUnit = current.Value;
                    break;
                case "AutoWS":
                    data.AutoWS = current.Value;
                    break;
                case "AutoFlg":
                    // AutoFlg and AutoWS are distinct columns and are never filled from each
                    // other.
                    data.AutoFlg = current.Value;
                    break;
                case "LineCD":
                    data.LineCD = current.Value;
                    break;
                case "BatFlg":
                    // BatFlg, BatTyp, BatTGT, BatSNO and BatENO are all text. BatSNO and BatENO
                    // are not converted to numbers.
                    data.BatFlg = current.Value;
                    break;
                case "BatTyp":
                    data.BatTyp = current.Value;
                    break;
                case "BatTGT":
                    data.BatTGT = current.Value;
                    break;
                case "BatSNO":
                    data.BatSNO = current.Value;
                    break;
                case "BatENO":
                    data.BatENO = current.Value;
                    break;
                case "BatTermPast":
                    // BatTermPast and BatTermFuture are the only batch columns converted with
                    // StrToInt. Each takes its own element, so one term can be given without the
                    // other.
                    data.BatTermPast = CLStbCnv.StrToInt(current.Value);
                    break;
                case "BatTermFuture":
                    data.BatTermFuture = CLStbCnv.StrToInt(current.Value);
                    break;
                case "BatPrn":
                    // BatPrn is text, like the other Bat columns apart from the two terms.
                    data.BatPrn = current.Value;
                    break;
                case "BarFlg":
                    data.BarFlg = current.Value;
                    break;
                case "BarTyp":
                    data.BarTyp = current.Value;
                    break;
                case "DispArea":
                    data.DispArea = current.Value;
                    break;
                case "DispTyp":
                    data.DispTyp = current.Value;
                    break;
                case "ViewPriority":
                    // ViewPriority is stored as an int, while ViewMD and WSViewCD below stay text.
                    data.ViewPriority = CLStbCnv.StrToInt(current.Value);
                    break;
                case "ViewMD":
                    data.ViewMD = current.Value;
                    break;
                case "WSViewCD":
                    data.WSViewCD = current.Value;
                    break;
                case "ReexmView":
                    data.ReexmView = current.Value;
                    break;
                case "ExecBarCDArr":
                    // The three ExecBarCD columns are separate text values copied as given.
                    data.ExecBarCDArr = current.Value;
                    break;
                case "ExecBarCDItemMask":
                    data.ExecBarCDItemMask = current.Value;
                    break;
                case "ExecBarCDPastVal":
                    data.ExecBarCDPastVal = current.Value;
                    break;
                case "MatMakeWS":
                    data.MatMakeWS = current.Value;
                    break;
                case "PrnFmt":
                    data.PrnFmt = current.Value;
                    break;
                case "PrnPastValCnt":
                    // PrnPastValCnt and LblCnt are counts parsed to int. No lower or upper bound
                    // is applied here.
                    data.PrnPastValCnt = CLStbCnv.StrToInt(current.Value);
                    break;
                case "ItemGrCD":
                    data.ItemGrCD = current.Value;
                    break;
                case "LblCnt":
                    data.LblCnt = CLStbCnv.StrToInt(current.Value);
                    break;
                case "StoreDays":
                    // StoreDays is kept as a string, not converted like LblCnt just above it.
                    data.StoreDays = current.Value;
                    break;
                case "AutoRegist":
                    data.AutoRegist = current.Value;
                    break;
                case "RegistFlg":
                    // The Regist flags and RegistErrUnit are text columns copied without checking
                    // their values.
                    data.RegistFlg = current.Value;
                    break;
                case "RegistErrFlg":
                    data.RegistErrFlg = current.Value;
                    break;
                case "QCAbnormalRegistFlg":
                    data.QCAbnormalRegistFlg = current.Value;
                    break;
                case "RegistErrUnit":
                    data.RegistErrUnit = current.Value;
                    break;
                case "ReexmMat":
                    data.ReexmMat = current.Value;
                    break;
                case "ReexmMatRule1":
                    // ReexmMatRule1 and ReexmMatRule2 are independent text columns.
                    data.ReexmMatRule1 = current.Value;
                    break;
                case "ReexmMatRule2":
                    data.ReexmMatRule2 = current.Value;
                    break;
                case "WarnSTS":
                    data.WarnSTS = current.Value;
                    break;
                case "QcWarnSTS":
                    data.QcWarnSTS = current.Value;
                    break;
                case "MatSTS":
                    data.MatSTS = current.Value;
                    break;
                case "OverWrite":
                    data.OverWrite = current.Value;
                    break;
                case "MatMask":
                    data.MatMask = current.Value;
                    break;
                case "QcRegist":
                    data.QcRegist = current.Value;
                    break;
                case "QcCalc":
                    data.QcCalc = current.Value;
                    break;
                case "QcMat":
                    data.QcMat = current.Value;
                    break;
                case "UserUp":
                    data.UserUp = current.Value;
                    break;
                case "PastView":
                    data.PastView = current.Value;
                    break;
                case "PastViewTerm":
                    // PastViewTerm and PastChkTerm are parsed to int. The other Past columns are
                    // text flags.
                    data.PastViewTerm = CLStbCnv.StrToInt(current.Value);
                    break;
                case "PastKindFlg":
                    data.PastKindFlg = current.Value;
                    break;
                case "PastDialyFlg":
                    data.PastDialyFlg = current.Value;
                    break;
                case "PastOpeFlg":
                    data.PastOpeFlg = current.Value;
                    break;
                case "PastChkTerm":
                    data.PastChkTerm = CLStbCnv.StrToInt(current.Value);
                    break;
                case "AnaParam1":
                    // AnaParam1 to AnaParam3 are copied as text with no parsing.
                    data.AnaParam1 = current.Value;
                    break;
                case "AnaParam2":
                    data.AnaParam2 = current.Value;
                    break;
                case "AnaParam3":
                    data.AnaParam3 = current.Value;
                    break;
                case "AddItemReexm":
                    data.AddItemReexm = current.Value;
                    break;
                case "QcBat":
                    data.QcBat = current.Value;
                    break;
                case "QcTyp":
                    data.QcTyp = current.Value;
                    break;
                case "QcTop":
                    // QcTop, QcInterval1 and QcInterval2 are parsed to int, while QcEnd below
                    // stays text.
                    data.QcTop = CLStbCnv.StrToInt(current.Value);
                    break;
                case "QcInterval1":
                    data.QcInterval1 = CLStbCnv.StrToInt(current.Value);
                    break;
                case "QcInterval2":
                    data.QcInterval2 = CLStbCnv.StrToInt(current.Value);
                    break;
                case "QcEnd":
                    data.QcEnd = current.Value;
                    break;
                case "QcAlarmSound":
                    // QcAlarmSound and AlarmSound are both stored as ints from StrToInt.
                    data.QcAlarmSound = CLStbCnv.StrToInt(current.Value);
                    break;
                case "RegistErrUnitQc":
                    data.RegistErrUnitQc = current.Value;
                    break;
                case "InitEdit":
                    data.InitEdit = current.Value;
                    break;
                case "InitCursor":
                    data.InitCursor = current.Value;
                    break;
                case "AlarmSound":
                    data.AlarmSound = CLStbCnv.StrToInt(current.Value);
                    break;
                case "AfterNext":
                    data.AfterNext = current.Value;
                    break;
                case "MarkItemCD":
                    data.MarkItemCD = current.Value;
                    break;
                case "CompareAddCom1":
                    data.CompareAddCom1 = current.Value;
                    break;
                case "CompareAddCom2":
                    data.CompareAddCom2 = current.Value;
                    break;
                case "OnlReexmMat":
                    data.OnlReexmMat = current.Value;
                    break;
                case "DoubleChk":
                    data.DoubleChk = current.Value;
                    break;
                case "Dup":
                    data.Dup = current.Value;
                    break;
                case "PastValViewOnlOdr":
                    data.PastValViewOnlOdr = current.Value;
                    break;
                case "AutoFlgExecBarCD":
                    data.AutoFlgExecBarCD = current.Value;
                    break;
                case "UseQCStartWSSeq":
                    // UseQCStartWSSeq is kept as text, while QCStartWSSeq below is parsed to int.
                    // Each is filled only from its own element.
                    data.UseQCStartWSSeq = current.Value;
                    break;
                case "QCStartWSSeq":
                    data.QCStartWSSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Rsv1":
                    // Rsv1 is copied as plain text like the other non-numeric columns.
                    data.Rsv1 = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation block is mapped exactly as in every other method
                    // here.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstWSBatContPosクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstWSBatContPosXml(CLStbXmlElement node, CLDataGLMstWSBatContPos data) {
            // Maps a row keyed by WSCD and Pos. A node missing Pos leaves data.Pos at whatever
            // value it held before the call.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "WSCD":
                    data.WSCD = current.Value;
                    break;
                case "Pos":
                    // Pos is parsed with StrToInt, while ContCD below stays text.
                    data.Pos = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "ContCD":
                    data.ContCD = current.Value;
                    break;
                case "UpSeq":
                    // The shared update and creation mapping follows.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstWSFmyクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstWSFmyXml(CLStbXmlElement node, CLDataGLMstWSFmy data) {
            // Maps a row with its own WSFmyCD code plus the WSCD it refers to; both are kept as
            // text.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "WSFmyCD":
                    // WSFmyCD and WSCD are set independently, so one can be present without the
                    // other.
                    data.WSFmyCD = current.Value;
                    break;
                case "WSCD":
                    data.WSCD = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "WSFmyNM":
                    data.WSFmyNM = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation block is the same as in every other method here.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstWSGrクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstWSGrXml(CLStbXmlElement node, CLDataGLMstWSGr data) {
            // WSGrSeq is the only column here besides the update block that is converted to int.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "WSGrCD":
                    data.WSGrCD = current.Value;
                    break;
                case "WSGrSeq":
                    // WSGrSeq stores the int from StrToInt, while WSGrCD and WSCD remain text.
                    data.WSGrSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "WSGrNM":
                    data.WSGrNM = current.Value;
                    break;
                case "WSCD":
                    data.WSCD = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation columns use the shared conversions.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstWSItemクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstWSItemXml(CLStbXmlElement node, CLDataGLMstWSItem data) {
            // ViewPos is the only column here besides the update block parsed to int. WSMake,
            // WSSave and the two error-unit columns stay text.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "WSCD":
                    data.WSCD = current.Value;
                    break;
                case "ItemCD":
                    data.ItemCD = current.Value;
                    break;
                case "MstKindCD":
                    data.MstKindCD = current.Value;
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "ViewPos":
                    // ViewPos stores the int from StrToInt, and no range check is applied here.
                    data.ViewPos = CLStbCnv.StrToInt(current.Value);
                    break;
                case "WSMake":
                    data.WSMake = current.Value;
                    break;
                case "WSSave":
                    data.WSSave = current.Value;
                    break;
                case "OnlErrRegistUnit":
                    // OnlErrRegistUnit and QcErrRegistUnit are separate text columns, each filled
                    // only by its own element.
                    data.OnlErrRegistUnit = current.Value;
                    break;
                case "QcErrRegistUnit":
                    data.QcErrRegistUnit = current.Value;
                    break;
                case "UpSeq":
                    // The same update and creation mapping as in the other methods follows.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// XMLノード値を、GLMstWSQcPosクラスデータへ格納する。
        /// </summary>
        /// <param name="node">XMLデータを取得したXMLノード</param>
        /// <param name="data">格納するクラスのデータ</param>
        internal static void ParseGLMstWSQcPosXml(CLStbXmlElement node, CLDataGLMstWSQcPos data) {
            // Maps a row keyed by WSCD and Pos. Pos is parsed to int, but AnaSeq is kept as text
            // despite its name.
            foreach (CLStbXmlElement current in node.GetChildNodes()) {
                switch (current.Name) {
                case "WSCD":
                    data.WSCD = current.Value;
                    break;
                case "Pos":
                    // Pos stores the int that StrToInt returns.
                    data.Pos = CLStbCnv.StrToInt(current.Value);
                    break;
                case "Can":
                    data.Can = current.Value;
                    break;
                case "AnaCD":
                    data.AnaCD = current.Value;
                    break;
                case "AnaSeq":
                    // AnaSeq, QCCD and QCCNC are copied as raw strings.
                    data.AnaSeq = current.Value;
                    break;
                case "QCCD":
                    data.QCCD = current.Value;
                    break;
                case "QCCNC":
                    data.QCCNC = current.Value;
                    break;
                case "UpSeq":
                    // The update and creation block ends this last mapping, with the same
                    // conversions as every other method in this class.
                    data.UpSeq = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpDTTM":
                    data.UpDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "UpPC":
                    data.UpPC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "UpStaff":
                    data.UpStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeDTTM":
                    data.MakeDTTM = CLStbCnv.StrToDateTime(current.Value);
                    break;
                case "MakePC":
                    data.MakePC = CLStbCnv.StrToInt(current.Value);
                    break;
                case "MakeStaff":
                    data.MakeStaff = CLStbCnv.StrToInt(current.Value);
                    break;
                }
            }
        }
        #endregion
    }
}
