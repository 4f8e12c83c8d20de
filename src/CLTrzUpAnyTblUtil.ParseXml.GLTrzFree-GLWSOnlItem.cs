/*
 * Fills an already-created table-row object from an XML element, one parser per row type. Every
 * parser walks the child elements returned by GetChildNodes and switches on each element's name to
 * pick the property that receives its Value. Text fields are copied as they are, and numeric and
 * date fields go through the CLStbCnv conversions. The parsers return nothing and share no state,
 * so they can be called in any order; the caller supplies both the element and the object. Every
 * parser also reads the same seven update and creation fields, UpSeq through MakeStaff.
 */
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

///------------------------------------------------------------------------------
/// <summary>
///     アップロード用の共通クラスです。</summary>
///------------------------------------------------------------------------------
namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil
	{

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzFree情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzFreeXml( CLStbXmlElement node, CLDataGLTrzFree data )
        {
            // The children are read in document order and written straight into the caller's
            // object. A property whose element is absent keeps whatever value the object already
            // had, because nothing here resets it first. Reusing one object for several nodes can
            // therefore carry values over from an earlier node.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			// A C# string switch compares names exactly and case-sensitively, so "id" or "Rid"
    			// matches no case. With no default branch, unknown element names are skipped
    			// silently rather than raising an error.
    			switch ( element.Name )
                {
        			case "ID":
        				// ID is read with StrToLong in this row type, while ParseGLTrzTrzReqXml
        				// reads its ID with StrToInt. Text that fits a long may therefore be
        				// handled differently there.
        				data.ID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "MsgDTTM":
        				// What an empty or malformed date string turns into is decided inside
        				// CLStbCnv.StrToDateTime, not here. No error from the conversion is caught
        				// in this loop.
        				data.MsgDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "ParamTyp":
        				// ParamTyp and Param1 to Param4 are plain strings, stored with no trimming
        				// or length check, so surrounding whitespace in the XML text is kept.
        				data.ParamTyp = element.Value;
        				break;

        			case "Param1":
        				data.Param1 = element.Value;
        				break;

        			case "Param2":
        				data.Param2 = element.Value;
        				break;

        			case "Param3":
        				data.Param3 = element.Value;
        				break;

        			case "Param4":
        				data.Param4 = element.Value;
        				break;

        			case "RID":
        				// RID is converted with StrToLong. Every parser in this file that reads a
        				// RID element uses that conversion.
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "MsgData":
        				// MsgData is stored as raw text. Any structure inside it is not parsed by
        				// this method.
        				data.MsgData = element.Value;
        				break;

        			case "Snd":
        				data.Snd = element.Value;
        				break;

        			case "UpSeq":
        				// The update fields start here. UpSeq, UpPC and UpStaff are integer
        				// conversions and UpDTTM is a date conversion; the same element names map
        				// to the same property names in every parser below.
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				// The creation fields mirror the update fields: MakeDTTM is a date, and
        				// MakePC and MakeStaff are integers.
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzLblOut情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzLblOutXml( CLStbXmlElement node, CLDataGLTrzLblOut data )
        {
            // This loop has the same shape as the one in ParseGLTrzFreeXml. If an element name
            // repeats, the later element wins: for example, <Can>0</Can> followed by <Can>1</Can>
            // leaves data.Can holding the second element's Value.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "RID":
        				// A child such as <RID>123</RID> passes the text "123" to
        				// CLStbCnv.StrToLong, and its return value is stored in data.RID.
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "ContTyp":
        				data.ContTyp = element.Value;
        				break;

        			case "InContSeq":
        				// InContSeq and Seq are both integer conversions. Together with RID and
        				// ContTyp they are read exactly like the fields of the same names in
        				// ParseGLTrzLblOutDeviceXml.
        				data.InContSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Seq":
        				data.Seq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Can":
        				// Can is kept as a string flag; no check on its allowed values is made
        				// here.
        				data.Can = element.Value;
        				break;

        			case "ContCD":
        				data.ContCD = element.Value;
        				break;

        			case "PContCD":
        				data.PContCD = element.Value;
        				break;

        			case "ContFmt":
        				data.ContFmt = element.Value;
        				break;

        			case "OutSTS":
        				data.OutSTS = element.Value;
        				break;

        			case "FstLblOutDTTM":
        				// FstLblOutDTTM is converted to a date, unlike DispDT further down, which
        				// is stored as text.
        				data.FstLblOutDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "OutCnt":
        				// OutCnt is parsed as an integer, so any range limit depends on what
        				// CLStbCnv.StrToInt does with large values.
        				data.OutCnt = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "BatOutFlg":
        				data.BatOutFlg = element.Value;
        				break;

        			case "DispArea":
        				data.DispArea = element.Value;
        				break;

        			case "DispDT":
        				// DispDT is copied as a string with no date conversion, so its format is
        				// whatever the XML carries.
        				data.DispDT = element.Value;
        				break;

        			case "DispSeq":
        				data.DispSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "EndRec":
        				data.EndRec = element.Value;
        				break;

        			case "SndDTTM":
        				// SndDTTM, SndCnt and Snd form one group of date, count and text. The
        				// SndEx group below repeats that pattern under separate element names.
        				data.SndDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "SndCnt":
        				data.SndCnt = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Snd":
        				data.Snd = element.Value;
        				break;

        			case "SndExDTTM":
        				data.SndExDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "SndExCnt":
        				data.SndExCnt = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "SndEx":
        				data.SndEx = element.Value;
        				break;

        			case "NinBarCD":
        				// NinBarCD and NinCom1 to NinCom4 are plain strings.
        				// ParseGLTrzLblOutDeviceXml reads the same five element names.
        				data.NinBarCD = element.Value;
        				break;

        			case "NinCom1":
        				data.NinCom1 = element.Value;
        				break;

        			case "NinCom2":
        				data.NinCom2 = element.Value;
        				break;

        			case "NinCom3":
        				data.NinCom3 = element.Value;
        				break;

        			case "NinCom4":
        				data.NinCom4 = element.Value;
        				break;

        			case "UpSeq":
        				// The standard update and creation fields follow, converted as in the
        				// other parsers.
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzLblOutDevice情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzLblOutDeviceXml( CLStbXmlElement node, CLDataGLTrzLblOutDevice data )
        {
            // This is the same child loop again. The order of elements in the XML does not matter
            // except when a name repeats.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "OutDT":
        				// OutDT is stored as text, while OutDTTM below is converted with
        				// StrToDateTime. These are two separate elements, and neither is derived
        				// from the other.
        				data.OutDT = element.Value;
        				break;

        			case "OutSeq":
        				data.OutSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "ExecID":
        				// ExecID and DeviceID are integer conversions. The order of the case
        				// labels has no effect on which element matches.
        				data.ExecID = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "DeviceID":
        				data.DeviceID = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Priority":
        				// Priority is kept as a string; no numeric conversion happens here.
        				data.Priority = element.Value;
        				break;

        			case "OutSTS":
        				data.OutSTS = element.Value;
        				break;

        			case "RID":
        				// RID, ContCD, ContTyp, InContSeq and Seq use the same element names and
        				// conversions as in ParseGLTrzLblOutXml.
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "ContCD":
        				data.ContCD = element.Value;
        				break;

        			case "ContTyp":
        				data.ContTyp = element.Value;
        				break;

        			case "InContSeq":
        				data.InContSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Seq":
        				data.Seq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "LblCnt":
        				// LblCnt is an integer count converted with StrToInt.
        				data.LblCnt = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "RefSheet":
        				data.RefSheet = element.Value;
        				break;

        			case "OutDTTM":
        				// OutDTTM is the only date field specific to this row; the others are the
        				// shared update and creation fields.
        				data.OutDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "NinBarCD":
        				data.NinBarCD = element.Value;
        				break;

        			case "NinCom1":
        				data.NinCom1 = element.Value;
        				break;

        			case "NinCom2":
        				data.NinCom2 = element.Value;
        				break;

        			case "NinCom3":
        				data.NinCom3 = element.Value;
        				break;

        			case "NinCom4":
        				data.NinCom4 = element.Value;
        				break;

        			case "UpSeq":
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzOutTo情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzOutToXml( CLStbXmlElement node, CLDataGLTrzOutTo data )
        {
            // This is the shortest parser: four row-specific fields plus the shared audit fields,
            // read with the same loop as the others.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "RID":
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "OutTyp":
        				data.OutTyp = element.Value;
        				break;

        			case "OutCDKey":
        				// OutTyp and OutCDKey are stored as raw strings.
        				data.OutCDKey = element.Value;
        				break;

        			case "Can":
        				// Can is copied as text, as in the other parsers that read it.
        				data.Can = element.Value;
        				break;

        			case "UpSeq":
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzPass情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzPassXml( CLStbXmlElement node, CLDataGLTrzPass data )
        {
            // This is the same child loop for pass rows; any element not listed below is skipped.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "LineCD":
        				// LineCD and PassTyp are plain strings with no conversion.
        				data.LineCD = element.Value;
        				break;

        			case "PassTyp":
        				data.PassTyp = element.Value;
        				break;

        			case "RID":
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "InContSeq":
        				data.InContSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Can":
        				data.Can = element.Value;
        				break;

        			case "AssyDT":
        				// AssyDT stays a string here, whereas ParseGLWSOnlItemXml converts its
        				// AssyDTTM element to a date.
        				data.AssyDT = element.Value;
        				break;

        			case "PassSeq":
        				data.PassSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "SID":
        				// SID, RackID, RackPos, Area and Rsv1 are copied verbatim, so a rack
        				// position such as "01" keeps its leading zero.
        				data.SID = element.Value;
        				break;

        			case "RackID":
        				data.RackID = element.Value;
        				break;

        			case "RackPos":
        				data.RackPos = element.Value;
        				break;

        			case "Area":
        				data.Area = element.Value;
        				break;

        			case "Rsv1":
        				data.Rsv1 = element.Value;
        				break;

        			case "UpSeq":
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzRep情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzRepXml( CLStbXmlElement node, CLDataGLTrzRep data )
        {
            // This parser has the longest list of row-specific cases apart from
            // ParseGLWSOnlItemXml, but it uses the same loop. Absent elements leave the properties
            // untouched.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "RID":
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "RepTyp":
        				data.RepTyp = element.Value;
        				break;

        			case "RepCD":
        				data.RepCD = element.Value;
        				break;

        			case "InfTyp":
        				data.InfTyp = element.Value;
        				break;

        			case "InfCD":
        				data.InfCD = element.Value;
        				break;

        			case "Rev":
        				// Rev is an integer, the same as in ParseGLTrzRepImageXml and
        				// ParseGLTrzRepLogXml.
        				data.Rev = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Can":
        				data.Can = element.Value;
        				break;

        			case "ArrFlg":
        				data.ArrFlg = element.Value;
        				break;

        			case "OutSTS":
        				data.OutSTS = element.Value;
        				break;

        			case "RepMD":
        				data.RepMD = element.Value;
        				break;

        			case "RepReqDTTM":
        				// RepReqDTTM and RepDTTM are separate date conversions, and neither is
        				// derived from the other.
        				data.RepReqDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "RepDTTM":
        				data.RepDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "RepStaff":
        				// RepStaff is an integer, while many other codes in this parser stay
        				// strings.
        				data.RepStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "PastSort":
        				// Besides RID, PastSort is the only field in this parser converted with
        				// StrToLong.
        				data.PastSort = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "SortPID":
        				data.SortPID = element.Value;
        				break;

        			case "DocCD":
        				data.DocCD = element.Value;
        				break;

        			case "RsltUpDTTM":
        				data.RsltUpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "ArrDTTM":
        				data.ArrDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "URL":
        				// URL is stored as given, with no validation or encoding.
        				data.URL = element.Value;
        				break;

                    // Both "XML" and "_XML" fall through to the same assignment. If both appear,
                    // the one later in the document overwrites the earlier one in data.XML.
                    case "XML":
                    case "_XML":
        				data.XML = element.Value;
        				break;

        			case "ForceKey":
        				// ForceKey is plain text copied without conversion.
        				data.ForceKey = element.Value;
        				break;

        			case "Snd":
        				data.Snd = element.Value;
        				break;

        			case "SndDTTM":
        				data.SndDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "RepFstArrDTTM":
        				data.RepFstArrDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "PID":
        				data.PID = element.Value;
        				break;

        			case "InOut":
        				data.InOut = element.Value;
        				break;

        			case "ManageSeq":
        				// ManageSeq and OutCnt are integer conversions.
        				data.ManageSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "OutCnt":
        				data.OutCnt = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "FstRepOutDTTM":
        				data.FstRepOutDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "ForceOutFlg":
        				data.ForceOutFlg = element.Value;
        				break;

        			case "OutBatNO":
        				// OutBatNO, OutDuplex, OutPage, OutPos and OutColumn are each converted
        				// with StrToInt, so each one depends on how StrToInt handles empty text.
        				data.OutBatNO = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "OutDuplex":
        				data.OutDuplex = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "OutPage":
        				data.OutPage = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "OutPos":
        				data.OutPos = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "OutColumn":
        				data.OutColumn = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpSeq":
        				// The standard update and creation fields follow.
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzRepImage情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzRepImageXml( CLStbXmlElement node, CLDataGLTrzRepImage data )
        {
            // This is the same loop shape for image rows, and it writes into the supplied object.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "RID":
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "RepTyp":
        				data.RepTyp = element.Value;
        				break;

        			case "RepCD":
        				data.RepCD = element.Value;
        				break;

        			case "Rev":
        				// Rev and ImageSeq are integer conversions.
        				data.Rev = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "ImageSeq":
        				data.ImageSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Can":
        				data.Can = element.Value;
        				break;

        			case "ImageRID":
        				// ImageRID is kept as a string, unlike RID, which goes through StrToLong.
        				data.ImageRID = element.Value;
        				break;

        			case "ImageItemCD":
        				data.ImageItemCD = element.Value;
        				break;

        			case "ImageItemSeq":
        				// ImageItemSeq is an integer, while ImageItemCD above stays text.
        				data.ImageItemSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpSeq":
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzRepLog情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzRepLogXml( CLStbXmlElement node, CLDataGLTrzRepLog data )
        {
            // The loop is the same, but this row's leading fields are AppID, DeviceID, ExecDT and
            // ExecSeq rather than RID.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "AppID":
        				data.AppID = element.Value;
        				break;

        			case "DeviceID":
        				data.DeviceID = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "ExecDT":
        				// ExecDT is stored as text, while ExecDTTM below is converted to a date.
        				data.ExecDT = element.Value;
        				break;

        			case "ExecSeq":
        				data.ExecSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Can":
        				data.Can = element.Value;
        				break;

        			case "ExecDTTM":
        				data.ExecDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "RepTyp":
        				data.RepTyp = element.Value;
        				break;

        			case "RepCD":
        				data.RepCD = element.Value;
        				break;

        			case "Rev":
        				data.Rev = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "RID":
        				// RID sits in the middle of this case list, which changes nothing, because
        				// each element is matched by name.
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "OutSTS":
        				data.OutSTS = element.Value;
        				break;

        			case "RsltUpDTTM":
        				data.RsltUpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "Err":
        				// Err is stored as raw text.
        				data.Err = element.Value;
        				break;

        			case "UpSeq":
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				// The update fields follow, converted as in the other parsers.
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzSnd情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzSndXml( CLStbXmlElement node, CLDataGLTrzSnd data )
        {
            // This is the same child loop; values of duplicate names are overwritten by the last
            // occurrence.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "RID":
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "InContSeq":
        				data.InContSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "AnaCD":
        				data.AnaCD = element.Value;
        				break;

        			case "AnaSeq":
        				// AnaSeq stays a string even though InContSeq above is converted to an
        				// integer. ParseGLWSOnlItemXml treats AnaSeq the same way.
        				data.AnaSeq = element.Value;
        				break;

        			case "Can":
        				data.Can = element.Value;
        				break;

        			case "Snd":
        				data.Snd = element.Value;
        				break;

        			case "SndCnt":
        				// SndCnt is an integer, and Snd is text.
        				data.SndCnt = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpSeq":
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLTrzTrzReq情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLTrzTrzReqXml( CLStbXmlElement node, CLDataGLTrzTrzReq data )
        {
            // The loop is the same for request rows; unlisted element names are ignored.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "ID":
        				// ID uses StrToInt here, not StrToLong as in ParseGLTrzFreeXml, so the
        				// same ID text is converted differently in the two parsers.
        				data.ID = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "STS":
        				data.STS = element.Value;
        				break;

        			case "ReqSYS":
        				data.ReqSYS = element.Value;
        				break;

        			case "CmdTyp":
        				data.CmdTyp = element.Value;
        				break;

        			case "KeyTyp":
        				data.KeyTyp = element.Value;
        				break;

        			case "KeyInfo":
        				// KeyInfo, ReqKey and ReqData are strings copied as they are; any
        				// structure inside ReqData is not parsed here.
        				data.KeyInfo = element.Value;
        				break;

        			case "ReqKey":
        				data.ReqKey = element.Value;
        				break;

        			case "Rsv1":
        				data.Rsv1 = element.Value;
        				break;

        			case "ReqData":
        				data.ReqData = element.Value;
        				break;

        			case "UpSeq":
        				// The update and creation fields follow.
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }

        ///------------------------------------------------------------------------------
        /// <summary>
        ///     XMLからDBオブジェクトにGLWSOnlItem情報を取得</summary>
        /// <param name="node">
        ///     XMLデータ</param>
        /// <param name="data">
        ///     DBデータオブジェクト</param>
        ///------------------------------------------------------------------------------
        internal static void ParseGLWSOnlItemXml( CLStbXmlElement node, CLDataGLWSOnlItem data )
        {
            // This parser has the most cases but the same mechanism: it walks the children,
            // matches each exact name and assigns the property. Nothing is returned.
            foreach ( CLStbXmlElement element in node.GetChildNodes() )
            {
    			switch ( element.Name )
                {
        			case "RID":
        				data.RID = CLStbCnv.StrToLong(element.Value);
        				break;

        			case "ItemCD":
        				data.ItemCD = element.Value;
        				break;

        			case "ReexmSeq":
        				// ReexmSeq and OnlSeq are integer conversions.
        				data.ReexmSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "Can":
        				data.Can = element.Value;
        				break;

        			case "OnlSeq":
        				data.OnlSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "AddComCD1":
        				// AddComCD1 and AddComCD2 are plain strings.
        				data.AddComCD1 = element.Value;
        				break;

        			case "AddComCD2":
        				data.AddComCD2 = element.Value;
        				break;

        			case "ChkStd":
        				// ChkStd through ChkEx are each copied as strings with no conversion, so
        				// any flag values keep their exact text.
        				data.ChkStd = element.Value;
        				break;

        			case "ChkWarn":
        				data.ChkWarn = element.Value;
        				break;

        			case "ChkPanic":
        				data.ChkPanic = element.Value;
        				break;

        			case "ChkPast":
        				data.ChkPast = element.Value;
        				break;

        			case "ChkPair":
        				data.ChkPair = element.Value;
        				break;

        			case "ChkZone":
        				data.ChkZone = element.Value;
        				break;

        			case "ChkZoneDetail":
        				data.ChkZoneDetail = element.Value;
        				break;

        			case "ChkAna":
        				data.ChkAna = element.Value;
        				break;

        			case "ChkReexm":
        				data.ChkReexm = element.Value;
        				break;

        			case "ChkCluster":
        				data.ChkCluster = element.Value;
        				break;

        			case "ChkEx":
        				data.ChkEx = element.Value;
        				break;

        			case "AnaCD":
        				// AnaCD and AnaSeq are text, as in ParseGLTrzSndXml.
        				data.AnaCD = element.Value;
        				break;

        			case "AnaSeq":
        				data.AnaSeq = element.Value;
        				break;

        			case "AnaErrView":
        				data.AnaErrView = element.Value;
        				break;

        			case "AnaErr":
        				// AnaErrView, AnaErr and AnaMsg are stored as raw strings.
        				data.AnaErr = element.Value;
        				break;

        			case "AnaMsg":
        				data.AnaMsg = element.Value;
        				break;

        			case "AssyDTTM":
        				// AssyDTTM is converted with StrToDateTime, unlike AssyDT in
        				// ParseGLTrzPassXml.
        				data.AssyDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "Rslt":
        				// Rslt is the text form, kept exactly as sent.
        				data.Rslt = element.Value;
        				break;

        			case "RsltCD":
        				// RsltCD is a separate element converted with StrToInt; it is not computed
        				// from Rslt.
        				data.RsltCD = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "FloatCom":
        				data.FloatCom = element.Value;
        				break;

        			case "FloatRslt":
        				// FloatRslt is the only field in this file converted with StrToDecimal, so
        				// its parsing rules come from that method.
        				data.FloatRslt = CLStbCnv.StrToDecimal(element.Value);
        				break;

        			case "ValidChk":
        				data.ValidChk = element.Value;
        				break;

        			case "ValidChkDTTM":
        				// ValidChkDTTM and ValidQCRealDTTM are date conversions paired with the
        				// text flags ValidChk and ValidQCReal.
        				data.ValidChkDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "ValidQCReal":
        				data.ValidQCReal = element.Value;
        				break;

        			case "ValidQCRealDTTM":
        				data.ValidQCRealDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "ValidStaff":
        				// ValidStaff is a string, while UpStaff and MakeStaff are converted to
        				// integers.
        				data.ValidStaff = element.Value;
        				break;

        			case "WSCD":
        				// WSCD is plain text.
        				data.WSCD = element.Value;
        				break;

        			case "UpSeq":
        				// The shared update and creation fields close the list, as in every parser
        				// here.
        				data.UpSeq = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpDTTM":
        				data.UpDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "UpPC":
        				data.UpPC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "UpStaff":
        				data.UpStaff = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeDTTM":
        				data.MakeDTTM = CLStbCnv.StrToDateTime(element.Value);
        				break;

        			case "MakePC":
        				data.MakePC = CLStbCnv.StrToInt(element.Value);
        				break;

        			case "MakeStaff":
        				// After the loop the method returns with no check that required elements
        				// were present, so the caller must verify fields such as RID if it needs
        				// them.
        				data.MakeStaff = CLStbCnv.StrToInt(element.Value);
        				break;
    			}
            }
        }
    }
}
