/*
 * Copies the child elements of an XML element into the properties of a typed record object, with
 * one static method per record type, all in the partial class CLTrzUpAnyTblUtil. Each method walks
 * the children that GetChildNodes returns and matches each child's Name exactly against a fixed
 * list of property names. It writes the child's Value to the matching property, converting with
 * CLStbCnv.StrToInt, StrToLong or StrToDateTime, or Convert.FromBase64String for byte fields, and
 * keeping text as it is otherwise. The methods keep no state of their own: each writes only into
 * the data object the caller passes in, so the caller creates that object and sets any defaults
 * for fields the XML leaves out. Children with names that aren't listed are skipped, and a
 * repeated name overwrites the earlier value.
 */
using System;

using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using System.Transactions;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 個別テーブル更新共通機能用クラス
    /// </summary>
    partial class CLTrzUpAnyTblUtil
    {
        #region 解析系メソッド

        /// <summary>
        /// エレメントからPFMstOpxExのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFMstOpxExXml(CLStbXmlElement node, CLDataPFMstOpxEx data)
        {
            // Visits each child that GetChildNodes returns for node, in that order, and handles
            // each one on its own. The order of children in the XML doesn't matter unless a name
            // repeats, in which case the later child's value overwrites the earlier one: two Can
            // children holding "0" then "1" leave data.Can as "1". A field with no matching child
            // is never assigned and keeps whatever the caller's data object already held.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                // A C# string switch matches by exact, case-sensitive equality, so children named
                // "opxexcd" or "OpxExCd" match no case. With no default branch, names that aren't
                // listed are passed over without error instead of being rejected.
                switch (element2.Name)
                {
                    // The order of the case labels has no effect on the result, since the labels
                    // are distinct and each child matches at most one of them.
                    case "OpxExCD":
                        // Text fields such as the code and the Can flag take Value as it is; no
                        // trimming, length check or null test happens here.
                        data.OpxExCD = element2.Value;
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "OpxExNM":
                        data.OpxExNM = element2.Value;
                        break;
                    case "OpxRcvTimeOut":
                        // Numeric fields arrive as text and go through CLStbCnv.StrToInt, so that
                        // helper decides what a blank or non-numeric Value becomes, not this
                        // method.
                        data.OpxRcvTimeOut = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "SndDelay":
                        data.SndDelay = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "DispOut":
                        data.DispOut = element2.Value;
                        break;
                    case "Encode":
                        data.Encode = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "EncodeEx":
                        data.EncodeEx = element2.Value;
                        break;
                    // Each of the Start, End, Ack, Nak, Enq, Eot, Skip and Other1 to Other4 groups
                    // pairs a text Use field with a Base64 Data field. The two are set
                    // independently, and nothing here checks that a Use value has matching Data or
                    // the reverse.
                    case "StartUse":
                        data.StartUse = element2.Value;
                        break;
                    case "StartData":
                        // Byte fields travel as Base64 text. Convert.FromBase64String throws
                        // FormatException for invalid text, such as "QUJ", whose length isn't a
                        // multiple of four, and ArgumentNullException for null. The empty catch
                        // discards either exception, so the assignment never runs and StartData
                        // keeps its prior value. Valid text such as "QUJD" becomes the three bytes
                        // 65, 66, 67.
                        try
                        {
                            data.StartData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "EndUse":
                        data.EndUse = element2.Value;
                        break;
                    // Uses the same guarded decode as StartData. A bad EndData leaves EndData as
                    // it was but doesn't stop the loop, so the remaining children are still read.
                    case "EndData":
                        try
                        {
                            data.EndData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "AckUse":
                        data.AckUse = element2.Value;
                        break;
                    case "AckData":
                        try
                        {
                            data.AckData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "NakUse":
                        data.NakUse = element2.Value;
                        break;
                    case "NakData":
                        try
                        {
                            data.NakData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "EnqUse":
                        data.EnqUse = element2.Value;
                        break;
                    case "EnqData":
                        try
                        {
                            data.EnqData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "EotUse":
                        data.EotUse = element2.Value;
                        break;
                    case "EotData":
                        try
                        {
                            data.EotData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "SkipUse":
                        data.SkipUse = element2.Value;
                        break;
                    case "SkipData":
                        try
                        {
                            data.SkipData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "Other1Use":
                        data.Other1Use = element2.Value;
                        break;
                    case "Other1Data":
                        try
                        {
                            data.Other1Data = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "Other2Use":
                        data.Other2Use = element2.Value;
                        break;
                    case "Other2Data":
                        try
                        {
                            data.Other2Data = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "Other3Use":
                        data.Other3Use = element2.Value;
                        break;
                    case "Other3Data":
                        try
                        {
                            data.Other3Data = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "Other4Use":
                        data.Other4Use = element2.Value;
                        break;
                    case "Other4Data":
                        try
                        {
                            data.Other4Data = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    // NAKRetry is converted with StrToInt while NAKNext stays text; CollisionWait
                    // and CollisionNext below follow the same split.
                    case "NAKRetry":
                        data.NAKRetry = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "NAKNext":
                        data.NAKNext = element2.Value;
                        break;
                    case "Collision":
                        data.Collision = element2.Value;
                        break;
                    case "CollisionWait":
                        data.CollisionWait = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "CollisionNext":
                        data.CollisionNext = element2.Value;
                        break;
                    case "PollingUse":
                        data.PollingUse = element2.Value;
                        break;
                    // PollingData1 and PollingData2 each have their own try block, so a decode
                    // failure in one leaves the other's result intact.
                    case "PollingData1":
                        try
                        {
                            data.PollingData1 = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "PollingData2":
                        try
                        {
                            data.PollingData2 = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "PollingDelay":
                        // PollingDelay and RevTimeOutWait are numeric, like OpxRcvTimeOut and
                        // SndDelay above. No range is enforced here, so any value StrToInt
                        // produces is stored.
                        data.PollingDelay = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "RevTimeOutWait":
                        data.RevTimeOutWait = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "RevTimeOutErr":
                        data.RevTimeOutErr = element2.Value;
                        break;
                    case "ErrOpxErr":
                        data.ErrOpxErr = element2.Value;
                        break;
                    case "ErrOpxExErr":
                        data.ErrOpxExErr = element2.Value;
                        break;
                    case "EnqLockUse":
                        data.EnqLockUse = element2.Value;
                        break;
                    // BccUse and BccMathTyp are stored as raw text, and this method doesn't
                    // interpret them.
                    case "BccUse":
                        data.BccUse = element2.Value;
                        break;
                    case "BccMathTyp":
                        data.BccMathTyp = element2.Value;
                        break;
                    // From UpSeq on come the update and creation fields shared by most records in
                    // this class. The sequence, PC and staff numbers go through StrToInt, and the
                    // two timestamps go through StrToDateTime.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFMstOpxExComのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFMstOpxExComXml(CLStbXmlElement node, CLDataPFMstOpxExCom data)
        {
            // Runs the same loop as ParsePFMstOpxExXml against a CLDataPFMstOpxExCom: children are
            // read in order, and only the names listed below are stored.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    case "OpxExCD":
                        data.OpxExCD = element2.Value;
                        break;
                    // Priority is parsed with StrToInt and stored as given, with no comparison
                    // against other records.
                    case "Priority":
                        data.Priority = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "Typ":
                        data.Typ = element2.Value;
                        break;
                    // StChar, EnChar and BlChar are byte sequences sent as Base64, and each is
                    // decoded in its own try block. Invalid text leaves that one field unchanged,
                    // and the loop carries on.
                    case "StChar":
                        try
                        {
                            data.StChar = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "EnChar":
                        try
                        {
                            data.EnChar = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "BlChar":
                        try
                        {
                            data.BlChar = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    case "BccEnable":
                        data.BccEnable = element2.Value;
                        break;
                    // The DataLen group mixes number fields parsed with StrToInt (DataLen1,
                    // DataLen2, DataLenPos, DataLenPosLen, DataLenDefLen) with text fields kept as
                    // given (DataLenPosTyp, DataLenCpu). Nothing here checks that they agree with
                    // one another.
                    case "DataLen1":
                        data.DataLen1 = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "DataLen2":
                        data.DataLen2 = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "DataLenPos":
                        data.DataLenPos = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "DataLenPosTyp":
                        data.DataLenPosTyp = element2.Value;
                        break;
                    case "DataLenPosLen":
                        data.DataLenPosLen = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "DataLenCpu":
                        data.DataLenCpu = element2.Value;
                        break;
                    case "DataLenDefLen":
                        data.DataLenDefLen = CLStbCnv.StrToInt(element2.Value);
                        break;
                    // The update and creation fields use the same conversions as in
                    // ParsePFMstOpxExXml.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFMstPatItemのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFMstPatItemXml(CLStbXmlElement node, CLDataPFMstPatItem data)
        {
            // Fills a CLDataPFMstPatItem by the same rules: an exact name match, the last
            // occurrence winning on a repeat, and unlisted names skipped.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    case "PatItemCD":
                        data.PatItemCD = element2.Value;
                        break;
                    // StartDT and EndDT are assigned as raw text, unlike UpDTTM and MakeDTTM,
                    // which go through StrToDateTime. No date parsing happens here, and nothing
                    // checks that start comes before end.
                    case "StartDT":
                        data.StartDT = element2.Value;
                        break;
                    case "EndDT":
                        data.EndDT = element2.Value;
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "ItemANM":
                        data.ItemANM = element2.Value;
                        break;
                    case "ItemPNM":
                        data.ItemPNM = element2.Value;
                        break;
                    case "ItemFNM":
                        data.ItemFNM = element2.Value;
                        break;
                    case "PatItemTyp":
                        data.PatItemTyp = element2.Value;
                        break;
                    case "RsltInpFlg":
                        data.RsltInpFlg = element2.Value;
                        break;
                    // ViewSeq is taken as text, while RsltGrCD in the next case is converted with
                    // StrToInt.
                    case "ViewSeq":
                        data.ViewSeq = element2.Value;
                        break;
                    // ParsePFMstPatItemRsltGrXml parses RsltGrCD the same way, so both records
                    // receive this code through the same StrToInt conversion.
                    case "RsltGrCD":
                        data.RsltGrCD = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }

        }

        /// <summary>
        /// エレメントからPFMstPatItemRsltGrのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFMstPatItemRsltGrXml(CLStbXmlElement node, CLDataPFMstPatItemRsltGr data)
        {
            // Fills a CLDataPFMstPatItemRsltGr with the same matching rules. Its only numeric key
            // is RsltGrCD; the rest are text or the shared update and creation fields.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    case "RsltGrCD":
                        data.RsltGrCD = CLStbCnv.StrToInt(element2.Value);
                        break;
                    // InpKey, RsltGrNM and Rslt are copied as text without validation.
                    case "InpKey":
                        data.InpKey = element2.Value;
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "RsltGrNM":
                        data.RsltGrNM = element2.Value;
                        break;
                    case "Rslt":
                        data.Rslt = element2.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFMstRaceのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFMstRaceXml(CLStbXmlElement node, CLDataPFMstRace data)
        {
            // Fills a short record: a code, the Can flag, a name, then the shared update and
            // creation fields. Any other child is ignored.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // RaceCD is a text code, unlike the numeric RsltGrCD and StaffID in the
                    // neighbouring methods.
                    case "RaceCD":
                        data.RaceCD = element2.Value;
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "RaceNM":
                        data.RaceNM = element2.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFMstStaffのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFMstStaffXml(CLStbXmlElement node, CLDataPFMstStaff data)
        {
            // Fills a CLDataPFMstStaff, which has the widest set of text fields among the master
            // records in this class after the OpxEx record.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // StaffID is parsed as a number, while StaffCD below is kept as text. The two
                    // are set independently and aren't cross-checked.
                    case "StaffID":
                        data.StaffID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    // As in ParsePFMstPatItemXml, the validity dates stay text and aren't parsed.
                    case "StartDT":
                        data.StartDT = element2.Value;
                        break;
                    case "EndDT":
                        data.EndDT = element2.Value;
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "StaffCD":
                        data.StaffCD = element2.Value;
                        break;
                    case "StaffTyp":
                        data.StaffTyp = element2.Value;
                        break;
                    case "StaffNM":
                        data.StaffNM = element2.Value;
                        break;
                    case "StaffNMKana":
                        data.StaffNMKana = element2.Value;
                        break;
                    // The section, facilities, department and ward codes and the contact fields
                    // are copied as they are. A missing child leaves its field as the caller set
                    // it.
                    case "SectionCD":
                        data.SectionCD = element2.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = element2.Value;
                        break;
                    case "DeptCD":
                        data.DeptCD = element2.Value;
                        break;
                    case "WardCD":
                        data.WardCD = element2.Value;
                        break;
                    case "TelNO":
                        data.TelNO = element2.Value;
                        break;
                    case "Description":
                        data.Description = element2.Value;
                        break;
                    case "MailAddress":
                        data.MailAddress = element2.Value;
                        break;
                    case "PdaAddress":
                        data.PdaAddress = element2.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFTrzAlertのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFTrzAlertXml(CLStbXmlElement node, CLDataPFTrzAlert data)
        {
            // Fills a CLDataPFTrzAlert. Unlike most records here it has no Make cases, so children
            // named MakeDTTM, MakePC or MakeStaff are skipped.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // Seq and ErrCD are numeric through StrToInt, while ErrLv stays text, so no
                    // level name is mapped to a number here.
                    case "Seq":
                        data.Seq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    // AlertDTTM and ConfDTTM go through StrToDateTime, as UpDTTM does.
                    case "AlertDTTM":
                        data.AlertDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "DeviceID":
                        // DeviceID is parsed with StrToInt here and in the logon, maintenance log
                        // and SysDef methods.
                        data.DeviceID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "AppID":
                        data.AppID = element2.Value;
                        break;
                    case "ErrCD":
                        data.ErrCD = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "ErrLv":
                        data.ErrLv = element2.Value;
                        break;
                    case "MsgCom":
                        data.MsgCom = element2.Value;
                        break;
                    case "SubCom":
                        data.SubCom = element2.Value;
                        break;
                    case "ViewMode":
                        data.ViewMode = element2.Value;
                        break;
                    // ConfFlg is text, while ConfPC and ConfStaff are numbers. The three are set
                    // independently, so a confirmation flag can be stored without a matching PC,
                    // staff or time.
                    case "ConfFlg":
                        data.ConfFlg = element2.Value;
                        break;
                    case "ConfPC":
                        data.ConfPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "ConfStaff":
                        data.ConfStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "ConfDTTM":
                        data.ConfDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }

        }

        /// <summary>
        /// エレメントからPFTrzAppSettingのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFTrzAppSettingXml(CLStbXmlElement node, CLDataPFTrzAppSetting data)
        {
            // Fills a CLDataPFTrzAppSetting. Of its key fields only StaffID is numeric; AppID,
            // ParamID1 and ParamID2 are kept as text.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    case "AppID":
                        data.AppID = element2.Value;
                        break;
                    case "StaffID":
                        data.StaffID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "ParamID1":
                        data.ParamID1 = element2.Value;
                        break;
                    case "ParamID2":
                        data.ParamID2 = element2.Value;
                        break;
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    // Setting is stored as the child's raw text, and nothing here parses or
                    // validates its content.
                    case "Setting":
                        data.Setting = element2.Value;
                        break;
                    case "ParamNM":
                        data.ParamNM = element2.Value;
                        break;
                    case "Description":
                        data.Description = element2.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFTrzLogonのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFTrzLogonXml(CLStbXmlElement node, CLDataPFTrzLogon data)
        {
            // Fills a CLDataPFTrzLogon. This record has no Up fields and only MakeDTTM from the
            // creation group, so children such as UpSeq or UpPC are ignored.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // ID, DeviceID and StaffID are numbers, while UID and Status are text stored
                    // without checks.
                    case "ID":
                        data.ID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "DeviceID":
                        data.DeviceID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "StaffID":
                        data.StaffID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UID":
                        data.UID = element2.Value;
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "Status":
                        data.Status = element2.Value;
                        break;
                    // LogonTime and LogoffTime are parsed independently. Nothing checks that both
                    // are present or that logoff comes after logon.
                    case "LogonTime":
                        data.LogonTime = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "LogoffTime":
                        data.LogoffTime = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからPFTrzMstMaintLogのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParsePFTrzMstMaintLogXml(CLStbXmlElement node, CLDataPFTrzMstMaintLog data)
        {
            // Fills a CLDataPFTrzMstMaintLog with the same matching rules, mixing long, int, text
            // and date fields.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // ID and JnlUpSeq are converted with StrToLong, whereas UpSeq below uses
                    // StrToInt, so these sequence-like fields pass through different helpers.
                    case "ID":
                        data.ID = CLStbCnv.StrToLong(element2.Value);
                        break;
                    case "AppID":
                        data.AppID = element2.Value;
                        break;
                    // KeyField and Com are plain text, while Timestamp is parsed with
                    // StrToDateTime alongside the usual update and creation times.
                    case "KeyField":
                        data.KeyField = element2.Value;
                        break;
                    case "Timestamp":
                        data.Timestamp = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "DeviceID":
                        data.DeviceID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "StaffID":
                        data.StaffID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "Com":
                        data.Com = element2.Value;
                        break;
                    case "JnlUpSeq":
                        data.JnlUpSeq = CLStbCnv.StrToLong(element2.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからRcvTblのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParseRcvTblXml(CLStbXmlElement node, CLDataRcvTbl data)
        {
            // Fills a CLDataRcvTbl. This record carries no update or creation fields, so only the
            // ten names below are stored.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // RcvDate is kept as text, while RcvDTTM and ExecDTTM go through
                    // StrToDateTime.
                    case "RcvDate":
                        data.RcvDate = element2.Value;
                        break;
                    case "OtherSYS":
                        data.OtherSYS = element2.Value;
                        break;
                    // MsgTyp is text, while MsgSeq and InpFlg are parsed with StrToInt, so the
                    // message type and sequence are set independently.
                    case "MsgTyp":
                        data.MsgTyp = element2.Value;
                        break;
                    case "MsgSeq":
                        data.MsgSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "InpFlg":
                        data.InpFlg = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "HisCD":
                        data.HisCD = element2.Value;
                        break;
                    case "RcvDTTM":
                        data.RcvDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "ExecDTTM":
                        data.ExecDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    // MsgSize and MsgData are set independently. A MsgSize of 10 with a MsgData
                    // that decodes to 4 bytes is stored exactly so, and if MsgData fails to
                    // decode, MsgSize is still written.
                    case "MsgSize":
                        data.MsgSize = CLStbCnv.StrToInt(element2.Value);
                        break;
                    // MsgData is decoded from Base64 inside a try block whose empty catch leaves
                    // MsgData unchanged when the text is invalid or null.
                    case "MsgData":
                        try
                        {
                            data.MsgData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからSndTblのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParseSndTblXml(CLStbXmlElement node, CLDataSndTbl data)
        {
            // Fills a CLDataSndTbl. Its creation time arrives as MakeDateTime, not MakeDTTM, so a
            // child named MakeDTTM is ignored here.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    case "SndDate":
                        data.SndDate = element2.Value;
                        break;
                    case "OtherSYS":
                        data.OtherSYS = element2.Value;
                        break;
                    case "MsgTyp":
                        data.MsgTyp = element2.Value;
                        break;
                    case "MsgSeq":
                        data.MsgSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "OutputFlg":
                        data.OutputFlg = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "HisCD":
                        data.HisCD = element2.Value;
                        break;
                    // SndCH is parsed as a number, and SndDateTime and MakeDateTime go through
                    // StrToDateTime.
                    case "SndCH":
                        data.SndCH = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "SndDateTime":
                        data.SndDateTime = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakeDateTime":
                        data.MakeDateTime = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "Com":
                        data.Com = element2.Value;
                        break;
                    case "MsgSize":
                        data.MsgSize = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MsgData":
                        try
                        {
                            data.MsgData = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                    // RID is the only field here converted with StrToLong; SYS uses StrToInt.
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(element2.Value);
                        break;
                    case "SYS":
                        data.SYS = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "Syori":
                        data.Syori = element2.Value;
                        break;
                    // SyoriMsg is decoded like MsgData but in its own try block, so a failure in
                    // either leaves the other unaffected. Syori itself stays text.
                    case "SyoriMsg":
                        try
                        {
                            data.SyoriMsg = Convert.FromBase64String(element2.Value);
                        }
                        catch { }
                        break;
                }
            }
        }

        /// <summary>
        /// エレメントからSysDefのデータを抜出しデータに設定する
        /// </summary>
        /// <param name="node">対象エレメント</param>
        /// <param name="data">格納先データ</param>
        internal static void ParseSysDefXml(CLStbXmlElement node, CLDataSysDef data)
        {
            // Fills a CLDataSysDef, the last record type in this class, with the same matching
            // rules.
            foreach (CLStbXmlElement element2 in node.GetChildNodes())
            {
                switch (element2.Name)
                {
                    // DeviceID, Seq and SYS are numeric through StrToInt, while AppID and ParamID
                    // stay text.
                    case "DeviceID":
                        data.DeviceID = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "AppID":
                        data.AppID = element2.Value;
                        break;
                    case "ParamID":
                        data.ParamID = element2.Value;
                        break;
                    case "Seq":
                        data.Seq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "SYS":
                        data.SYS = CLStbCnv.StrToInt(element2.Value);
                        break;
                    // Can is copied as text in every method that has it, and no value is checked.
                    case "Can":
                        data.Can = element2.Value;
                        break;
                    case "Category":
                        data.Category = element2.Value;
                        break;
                    // Setting, Owner, ParamNM and Description are copied as they are, with no
                    // length or format check here.
                    case "Setting":
                        data.Setting = element2.Value;
                        break;
                    case "Owner":
                        data.Owner = element2.Value;
                        break;
                    case "ParamNM":
                        data.ParamNM = element2.Value;
                        break;
                    case "Description":
                        data.Description = element2.Value;
                        break;
                    // These closing update and creation fields use the same conversions as in
                    // every other record in this class that has them.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(element2.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(element2.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(element2.Value);
                        break;
                }
            }
        }
        #endregion
    }
}
