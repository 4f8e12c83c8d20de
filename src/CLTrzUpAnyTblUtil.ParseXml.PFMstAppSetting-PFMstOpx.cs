/*
 * Fills table-specific update data objects from XML. Each method takes an element node and a
 * caller-supplied data object, walks the elements returned by node.GetChildNodes once, and copies
 * the value of each child whose name matches a case into the property of the same name. Text
 * columns are assigned as they come. Numeric and timestamp columns go through CLStbCnv.StrToInt or
 * CLStbCnv.StrToDateTime, and PWD in the PFMstAuthUser parser is Base64-decoded. The methods share
 * no state and return nothing: data is changed in place, so properties with no matching child keep
 * whatever the caller set beforehand.
 */
using System;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意更新対象テーブルデータ　ユーティリティ
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// PFMstAppSettingのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstAppSetting更新データのクラス</param>
        internal static void ParsePFMstAppSettingXml(CLStbXmlElement node, CLDataPFMstAppSetting data)
        {
            // Each child is visited once in the order GetChildNodes yields it, and node's own
            // Value is never read. If a name repeats, for example two AppID elements holding "A"
            // then "B", the second assignment wins and data.AppID ends as "B". data must not be
            // null: the first matching child would throw NullReferenceException, while a node
            // whose children match no case returns with nothing touched.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // A switch on a string compares ordinally and case-sensitively, so an element
                // named appid or APPID matches no case. There is no default branch, so unknown or
                // differently spelled elements are dropped silently and never raise an error.
                switch (e.Name)
                {
                    // AppID, ParamID1 and ParamID2 are handed to the setters as raw text, with no
                    // trimming or conversion in this method. Leading zeros, spaces or an empty
                    // value reach data unchanged.
                    case "AppID":
                        data.AppID = e.Value;
                        break;
                    case "ParamID1":
                        data.ParamID1 = e.Value;
                        break;
                    case "ParamID2":
                        data.ParamID2 = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "Setting":
                        data.Setting = e.Value;
                        break;
                    case "ParamNM":
                        data.ParamNM = e.Value;
                        break;
                    case "Description":
                        data.Description = e.Value;
                        break;
                    // From UpSeq to MakeStaff, the same seven cases close every parser in this
                    // class. UpSeq, UpPC, UpStaff, MakePC and MakeStaff go through StrToInt, and
                    // UpDTTM and MakeDTTM go through StrToDateTime, so any change to how these
                    // columns are read has to be repeated in each method.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        // How an empty or badly formatted timestamp is handled is decided inside
                        // CLStbCnv.StrToDateTime; this method only stores what that call returns.
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstAuthUserのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstAuthUser更新データのクラス</param>
        internal static void ParsePFMstAuthUserXml(CLStbXmlElement node, CLDataPFMstAuthUser data)
        {
            // This is the same single pass as the other parsers. It differs in the PWD case, the
            // only one in the class that decodes binary data and wraps the work in try/catch.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "UID":
                        data.UID = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // StaffID, HashTyp, MenuIDRtn and MenuIDOvt are converted with StrToInt. UID,
                    // Can, EndDT, LockFlg and ACID stay text, so EndDT is not parsed as a date
                    // here even though UpDTTM is.
                    case "StaffID":
                        data.StaffID = CLStbCnv.StrToInt(e.Value);
                        break;
                    // PWD arrives as Base64 text and is turned into bytes by
                    // Convert.FromBase64String. For example, a value whose length after whitespace
                    // removal is not a multiple of four, such as the five characters "abcde",
                    // makes that call throw FormatException.
                    case "PWD":
                        //エラーは無視する
                        try
                        {
                            data.PWD = Convert.FromBase64String(e.Value);
                            // This break leaves the switch, not the foreach. The catch needs its
                            // own break because C# does not allow control to fall from one switch
                            // section into the next.
                            break;
                        }
                        catch
                        {
                            break;
                        }
                    // HashTyp is set whether or not PWD decoded. After a failed decode, data can
                    // therefore hold a newly read HashTyp next to the earlier PWD bytes.
                    case "HashTyp":
                        data.HashTyp = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "EndDT":
                        data.EndDT = e.Value;
                        break;
                    case "LockFlg":
                        data.LockFlg = e.Value;
                        break;
                    case "ACID":
                        data.ACID = e.Value;
                        break;
                    // MenuIDRtn and MenuIDOvt are read as integers, in the same way that MenuID is
                    // read in the PFMstMenu and PFMstMenuBase parsers.
                    case "MenuIDRtn":
                        data.MenuIDRtn = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MenuIDOvt":
                        data.MenuIDOvt = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstDepのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstDep更新データのクラス</param>
        internal static void ParsePFMstDepXml(CLStbXmlElement node, CLDataPFMstDep data)
        {
            // This method fills CLDataPFMstDep in one pass over the children. The key columns
            // FacilitiesCD, DepTyp and DepCD are plain text and reach the setters unchanged,
            // padding included.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Matching is by element name only, so the XML may list these children in any
                // order and the result is the same, except that a repeated name keeps the last
                // value.
                switch (e.Name)
                {
                    case "FacilitiesCD":
                        data.FacilitiesCD = e.Value;
                        break;
                    case "DepTyp":
                        data.DepTyp = e.Value;
                        break;
                    case "DepCD":
                        data.DepCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // The four name columns DepANM, DepPNM, DepFNM and DepKNM are independent
                    // cases. A node that carries only some of them leaves the others as data
                    // already had them.
                    case "DepANM":
                        data.DepANM = e.Value;
                        break;
                    case "DepPNM":
                        data.DepPNM = e.Value;
                        break;
                    case "DepFNM":
                        data.DepFNM = e.Value;
                        break;
                    case "DepKNM":
                        data.DepKNM = e.Value;
                        break;
                    case "InOut":
                        data.InOut = e.Value;
                        break;
                    // TelNO and Fax are stored as strings, not numbers, so hyphens, parentheses or
                    // a leading zero in the XML pass through untouched.
                    case "TelNO":
                        data.TelNO = e.Value;
                        break;
                    case "Fax":
                        data.Fax = e.Value;
                        break;
                    case "Stats":
                        data.Stats = e.Value;
                        break;
                    // PrnDeviceID and LblDeviceID are the only columns in this table outside the
                    // shared closing block that are converted with StrToInt.
                    case "PrnDeviceID":
                        data.PrnDeviceID = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "LblDeviceID":
                        data.LblDeviceID = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstFacilitiesのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstFacilities更新データのクラス</param>
        internal static void ParsePFMstFacilitiesXml(CLStbXmlElement node, CLDataPFMstFacilities data)
        {
            // Apart from the shared closing block, every column recognised here is assigned as
            // text: FacilitiesCD, Can, the three name columns, Description and FacilitiesTyp.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "FacilitiesCD":
                        data.FacilitiesCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "FacilitiesANM":
                        data.FacilitiesANM = e.Value;
                        break;
                    case "FacilitiesPNM":
                        data.FacilitiesPNM = e.Value;
                        break;
                    case "FacilitiesFNM":
                        data.FacilitiesFNM = e.Value;
                        break;
                    case "Description":
                        data.Description = e.Value;
                        break;
                    // FacilitiesTyp is kept as a string, so a value such as "01" stays "01" rather
                    // than becoming the number 1.
                    case "FacilitiesTyp":
                        data.FacilitiesTyp = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstFacilitiesGrのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstFacilitiesGr更新データのクラス</param>
        internal static void ParsePFMstFacilitiesGrXml(CLStbXmlElement node, CLDataPFMstFacilitiesGr data)
        {
            // FacilitiesGrCD and FacilitiesCD are read from separate children of the same node. If
            // only one is present, the other property stays as the caller left it, which matters
            // when one data object is reused across several nodes.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "FacilitiesGrCD":
                        data.FacilitiesGrCD = e.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // FacilitiesGrNM is the only descriptive column in this table, copied
                    // verbatim.
                    case "FacilitiesGrNM":
                        data.FacilitiesGrNM = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstGeneralConvのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstGeneralConv更新データのクラス</param>
        internal static void ParsePFMstGeneralConvXml(CLStbXmlElement node, CLDataPFMstGeneralConv data)
        {
            // This parser mixes integer and text keys. MstCD and KeyIntCD go through StrToInt,
            // while ConvTyp and KeyCharCD stay text, so a node may fill either key column or both.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    // MstCD is converted with StrToInt. How an empty or non-numeric value is
                    // treated is decided in CLStbCnv, not in this method.
                    case "MstCD":
                        data.MstCD = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ConvTyp":
                        data.ConvTyp = e.Value;
                        break;
                    case "KeyCharCD":
                        data.KeyCharCD = e.Value;
                        break;
                    case "KeyIntCD":
                        data.KeyIntCD = CLStbCnv.StrToInt(e.Value);
                        break;
                    // StartDT and EndDT are copied as raw strings, unlike UpDTTM and MakeDTTM,
                    // which go through StrToDateTime. No date format is enforced on these two
                    // columns here.
                    case "StartDT":
                        data.StartDT = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "EndDT":
                        data.EndDT = e.Value;
                        break;
                    // SndFlg and ConvCD are plain text and are set only when their own elements
                    // are present.
                    case "SndFlg":
                        data.SndFlg = e.Value;
                        break;
                    case "ConvCD":
                        data.ConvCD = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstGeneralConvTypのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstGeneralConvTyp更新データのクラス</param>
        internal static void ParsePFMstGeneralConvTypXml(CLStbXmlElement node, CLDataPFMstGeneralConvTyp data)
        {
            // MstCD and ConvTyp are read the same way as in the PFMstGeneralConv parser, MstCD as
            // an integer and ConvTyp as text, so values taken from both tables have matching
            // types.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "MstCD":
                        data.MstCD = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ConvTyp":
                        data.ConvTyp = e.Value;
                        break;
                    // ConvNM is the only column here besides the shared keys and the closing
                    // block, copied as text.
                    case "ConvNM":
                        data.ConvNM = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstJnlMngのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstJnlMng更新データのクラス</param>
        internal static void ParsePFMstJnlMngXml(CLStbXmlElement node, CLDataPFMstJnlMng data)
        {
            // This is the smallest parser. Outside the shared closing block it recognises only
            // ChID, converted with StrToInt, and Description, kept as text.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    // ChID goes through StrToInt, so the numeric form of the element text is what
                    // ends up in data.
                    case "ChID":
                        data.ChID = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Description":
                        data.Description = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstMenuのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstMenu更新データのクラス</param>
        internal static void ParsePFMstMenuXml(CLStbXmlElement node, CLDataPFMstMenu data)
        {
            // MenuID, the four MenuPos columns and IconIDX are converted with StrToInt. MenuTyp,
            // MenuTitle, AppID, BatFile, CmdLine, Icon, HotKey and Lanch stay text.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "MenuID":
                        data.MenuID = CLStbCnv.StrToInt(e.Value);
                        break;
                    // MenuPos0 to MenuPos3 are four separate cases, each set only when its own
                    // element appears. A node carrying only MenuPos0 and MenuPos1 leaves MenuPos2
                    // and MenuPos3 with their earlier values.
                    case "MenuPos0":
                        data.MenuPos0 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MenuPos1":
                        data.MenuPos1 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MenuPos2":
                        data.MenuPos2 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MenuPos3":
                        data.MenuPos3 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "MenuTyp":
                        data.MenuTyp = e.Value;
                        break;
                    case "MenuTitle":
                        data.MenuTitle = e.Value;
                        break;
                    case "AppID":
                        data.AppID = e.Value;
                        break;
                    // BatFile, CmdLine and Icon are passed on as raw text; no path, quoting or
                    // argument splitting is done here.
                    case "BatFile":
                        data.BatFile = e.Value;
                        break;
                    case "CmdLine":
                        data.CmdLine = e.Value;
                        break;
                    case "Icon":
                        data.Icon = e.Value;
                        break;
                    // IconIDX is numeric while Icon beside it is text, so the two columns go
                    // through different conversions even though they are read from neighbouring
                    // elements.
                    case "IconIDX":
                        data.IconIDX = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "HotKey":
                        data.HotKey = e.Value;
                        break;
                    // The case label and the property are both Lanch, so the XML must use exactly
                    // that element name for the value to be read.
                    case "Lanch":
                        data.Lanch = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstMenuBaseのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstMenuBase更新データのクラス</param>
        internal static void ParsePFMstMenuBaseXml(CLStbXmlElement node, CLDataPFMstMenuBase data)
        {
            // MenuID is read as an integer, as in the PFMstMenu parser, and Can and Description as
            // text. Everything else comes from the shared closing block.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "MenuID":
                        data.MenuID = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "Description":
                        data.Description = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstMsgのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstMsg更新データのクラス</param>
        internal static void ParsePFMstMsgXml(CLStbXmlElement node, CLDataPFMstMsg data)
        {
            // The key columns MsgCD and AppID are text. Among the message columns, only SoundCD is
            // converted with StrToInt.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "MsgCD":
                        data.MsgCD = e.Value;
                        break;
                    case "AppID":
                        data.AppID = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // MsgCom and SubCom are copied exactly as CLStbXmlElement.Value returns them,
                    // so any line breaks in the element text reach data unchanged.
                    case "MsgCom":
                        data.MsgCom = e.Value;
                        break;
                    case "SubCom":
                        data.SubCom = e.Value;
                        break;
                    // ShowTyp, ErrLv, IconTyp and DefSelect are stored as strings rather than
                    // numbers, so a value like "1" stays text in data.
                    case "ShowTyp":
                        data.ShowTyp = e.Value;
                        break;
                    case "ErrLv":
                        data.ErrLv = e.Value;
                        break;
                    case "IconTyp":
                        data.IconTyp = e.Value;
                        break;
                    case "DefSelect":
                        data.DefSelect = e.Value;
                        break;
                    // SoundCD is the one numeric message column and goes through the same StrToInt
                    // call as the closing block.
                    case "SoundCD":
                        data.SoundCD = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstNationalityのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstNationality更新データのクラス</param>
        internal static void ParsePFMstNationalityXml(CLStbXmlElement node, CLDataPFMstNationality data)
        {
            // The columns follow a code-plus-name shape: NationalityCD, Can and NationalityNM as
            // text, then the shared closing block.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    // NationalityCD is kept as text, so a code with leading zeros is preserved as
                    // written in the XML.
                    case "NationalityCD":
                        data.NationalityCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "NationalityNM":
                        data.NationalityNM = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstOccupationのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstOccupation更新データのクラス</param>
        internal static void ParsePFMstOccupationXml(CLStbXmlElement node, CLDataPFMstOccupation data)
        {
            // This method has the same shape as the PFMstNationality parser, with OccupationCD and
            // OccupationNM as the code and name columns, both assigned as text.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    // OccupationCD is not converted, so its exact spelling, including any padding,
                    // is what data receives.
                    case "OccupationCD":
                        data.OccupationCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "OccupationNM":
                        data.OccupationNM = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstOnlProtocolのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstOnlProtocol更新データのクラス</param>
        internal static void ParsePFMstOnlProtocolXml(CLStbXmlElement node, CLDataPFMstOnlProtocol data)
        {
            // Most columns here are text codes or flags: the Odr group, OpxExCD1, OpxExCD2 and
            // StsTest. OdrPollingTM is the only one outside the closing block that is converted
            // with StrToInt.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "OnlProtocolCD":
                        data.OnlProtocolCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "OnlProtocolNM":
                        data.OnlProtocolNM = e.Value;
                        break;
                    // The Odr columns from OdrQuery to OdrPolling are independent text cases, each
                    // changed only when its own element is present.
                    case "OdrQuery":
                        data.OdrQuery = e.Value;
                        break;
                    case "OdrOrder":
                        data.OdrOrder = e.Value;
                        break;
                    case "OdrLbl":
                        data.OdrLbl = e.Value;
                        break;
                    case "OdrArr":
                        data.OdrArr = e.Value;
                        break;
                    case "OdrRslt":
                        data.OdrRslt = e.Value;
                        break;
                    case "OdrDisp":
                        data.OdrDisp = e.Value;
                        break;
                    case "OdrGUI":
                        data.OdrGUI = e.Value;
                        break;
                    case "OdrQC":
                        data.OdrQC = e.Value;
                        break;
                    case "OdrWS":
                        data.OdrWS = e.Value;
                        break;
                    // OdrPolling and OdrPollingTM are set independently, so a node may supply
                    // either one without the other and data keeps the old value of the missing
                    // one.
                    case "OdrPolling":
                        data.OdrPolling = e.Value;
                        break;
                    case "OdrPollingTM":
                        data.OdrPollingTM = CLStbCnv.StrToInt(e.Value);
                        break;
                    // OpxExCD1 and OpxExCD2 are copied as text with no conversion.
                    case "OpxExCD1":
                        data.OpxExCD1 = e.Value;
                        break;
                    case "OpxExCD2":
                        data.OpxExCD2 = e.Value;
                        break;
                    case "StsTest":
                        data.StsTest = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// PFMstOpxのXMLをパース。
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="data">PFMstOpx更新データのクラス</param>
        internal static void ParsePFMstOpxXml(CLStbXmlElement node, CLDataPFMstOpx data)
        {
            // This is the longest parser, with its cases grouped by column prefix: Log, COM, TCP,
            // PIPE and SLOT. Each group is just consecutive cases with no shared logic, so only
            // the elements present in the XML change data.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                switch (e.Name)
                {
                    case "OpxCD":
                        data.OpxCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "OpxTyp":
                        data.OpxTyp = e.Value;
                        break;
                    case "OpxNM":
                        data.OpxNM = e.Value;
                        break;
                    case "LogPath":
                        data.LogPath = e.Value;
                        break;
                    // LogDays is converted with StrToInt, while LogPath and LogTyp stay text, so a
                    // path keeps its separators and spaces as written.
                    case "LogDays":
                        data.LogDays = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "LogTyp":
                        data.LogTyp = e.Value;
                        break;
                    case "COMDevice":
                        data.COMDevice = e.Value;
                        break;
                    // The serial columns COMBaudrate, COMDatabit, COMParity, COMStopbit and
                    // COMFlowctrl are kept as strings. A baud rate written as 9600 is stored as
                    // the text "9600", not as a number.
                    case "COMBaudrate":
                        data.COMBaudrate = e.Value;
                        break;
                    case "COMDatabit":
                        data.COMDatabit = e.Value;
                        break;
                    case "COMParity":
                        data.COMParity = e.Value;
                        break;
                    case "COMStopbit":
                        data.COMStopbit = e.Value;
                        break;
                    case "COMFlowctrl":
                        data.COMFlowctrl = e.Value;
                        break;
                    // COMRcvtimeout is the only COM column converted with StrToInt.
                    case "COMRcvtimeout":
                        data.COMRcvtimeout = CLStbCnv.StrToInt(e.Value);
                        break;
                    // TCPMode and the two IP columns stay text. TCPBasePort and TCPConnPort go
                    // through StrToInt, with no range check on the port numbers in this method.
                    case "TCPMode":
                        data.TCPMode = e.Value;
                        break;
                    case "TCPBaseIP":
                        data.TCPBaseIP = e.Value;
                        break;
                    case "TCPBasePort":
                        data.TCPBasePort = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "TCPConnIP":
                        data.TCPConnIP = e.Value;
                        break;
                    case "TCPConnPort":
                        data.TCPConnPort = CLStbCnv.StrToInt(e.Value);
                        break;
                    // The PIPE and SLOT columns, including PIPEName and SLOTName, are copied as
                    // text without conversion.
                    case "PIPEMode":
                        data.PIPEMode = e.Value;
                        break;
                    case "PIPEName":
                        data.PIPEName = e.Value;
                        break;
                    case "PIPETyp":
                        data.PIPETyp = e.Value;
                        break;
                    case "PIPEAccess":
                        data.PIPEAccess = e.Value;
                        break;
                    case "SLOTMode":
                        data.SLOTMode = e.Value;
                        break;
                    case "SLOTName":
                        data.SLOTName = e.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }
    }
}
