/*
 * Fills table record objects from XML elements, with one static method per record type, all in the
 * partial class CLTrzUpAnyTblUtil. Each method walks the direct children of the given element and
 * matches each child's tag name against the record's property names. It then writes the child's
 * text into that property, either as the raw string or after converting it through CLStbCnv to
 * int, long, decimal, double or DateTime. The methods share no state and can be called in any
 * order; the caller supplies the element and an already created record, which is updated in place.
 * One field, the order history message body, is Base64 decoded with System.Convert, which is why
 * System is imported.
 */
using System;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// Copies up to six known children of node into data, in the pattern every method below
        /// repeats. A child whose name matches no case falls through the switch, which has no
        /// default, and is skipped, so extra elements in the XML do no harm. A property whose
        /// element is absent keeps whatever value data had before the call, because nothing is
        /// reset first.
        /// </summary>
        internal static void ParseActiveServerXml(CLStbXmlElement node, CLDataActiveServer data)
        {
            // Only direct children are visited and grandchildren are not searched, so each field
            // must sit one level below node. If node is null, the call to GetChildNodes throws
            // NullReferenceException before anything is written.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // A C# string switch matches ordinally and case sensitively, so an element named
                // id or Id is ignored rather than mapped to ID. If the same name appears twice,
                // the later child overwrites the earlier value, because assignment follows
                // document order.
                switch (child.Name)
                {
                    // Numeric text goes through CLStbCnv.StrToInt; how empty or non-numeric text
                    // is handled is decided there, not in this method.
                    case "ID": data.ID = CLStbCnv.StrToInt(child.Value); break;
                    // Flag text is stored as is, with no conversion or validation: a child
                    // ActiveFlg containing 1 leaves data.ActiveFlg equal to the string "1".
                    case "ActiveFlg": data.ActiveFlg = child.Value; break;
                    // Timestamps use StrToDateTime, so the text format accepted is whatever that
                    // helper parses.
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Maps authentication record elements, including key and certificate text, onto data. The
        /// key and certificate values are copied as the raw strings from the XML; nothing here
        /// decodes, checks or trims them, so their encoding is whatever the sender wrote.
        /// </summary>
        internal static void ParseAuInfoXml(CLStbXmlElement node, CLDataAuInfo data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "AuthID": data.AuthID = child.Value; break;
                    case "Can": data.Can = child.Value; break;
                    case "UID": data.UID = child.Value; break;
                    case "PrivateKey": data.PrivateKey = child.Value; break;
                    case "PublicKey": data.PublicKey = child.Value; break;
                    case "Certification": data.Certification = child.Value; break;
                    // The audit columns from here on (update and creation sequence, time, PC and
                    // staff) have the same shape and conversions in several record parsers in this
                    // class, so changing how one is converted usually means repeating the change
                    // in each method.
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills a three-field record. ArrDT is kept as the raw string rather than converted to
        /// DateTime, unlike the DTTM fields elsewhere, so any date formatting or comparison works
        /// on the text.
        /// </summary>
        internal static void ParseGLCntArrXml(CLStbXmlElement node, CLDataGLCntArr data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "ArrDT": data.ArrDT = child.Value; break;
                    case "ContCD": data.ContCD = child.Value; break;
                    case "ArrSeq": data.ArrSeq = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Has the same three-field shape as ParseGLCntArrXml, keyed on RDT and ContCD with an
        /// integer ContSeq; RDT also stays a string.
        /// </summary>
        internal static void ParseGLCntContXml(CLStbXmlElement node, CLDataGLCntCont data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "RDT": data.RDT = child.Value; break;
                    case "ContCD": data.ContCD = child.Value; break;
                    case "ContSeq": data.ContSeq = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Reads only OutDT and OutSeq; any other child, including the ExecID that
        /// ParseGLCntLblDeviceIDXml accepts, is skipped here.
        /// </summary>
        internal static void ParseGLCntLblDeviceXml(CLStbXmlElement node, CLDataGLCntLblDevice data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "OutDT": data.OutDT = child.Value; break;
                    case "OutSeq": data.OutSeq = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Twin of ParseGLCntLblDeviceXml that fills ExecID instead of OutSeq; both keep OutDT as
        /// text.
        /// </summary>
        internal static void ParseGLCntLblDeviceIDXml(CLStbXmlElement node, CLDataGLCntLblDeviceID data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "OutDT": data.OutDT = child.Value; break;
                    case "ExecID": data.ExecID = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// CntID and RDT are stored as strings, and only RNOID goes through integer conversion.
        /// </summary>
        internal static void ParseGLCntNOXml(CLStbXmlElement node, CLDataGLCntNO data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "CntID": data.CntID = child.Value; break;
                    case "RDT": data.RDT = child.Value; break;
                    case "RNOID": data.RNOID = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills a comment record. RID is read with StrToLong rather than StrToInt, the same 64-bit
        /// conversion used for RID in every GLDat parser that has one, so identifiers above
        /// int.MaxValue (2147483647) fit in the property if that helper accepts them.
        /// </summary>
        internal static void ParseGLDatComXml(CLStbXmlElement node, CLDataGLDatCom data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "RID": data.RID = CLStbCnv.StrToLong(child.Value); break;
                    case "ItemCD": data.ItemCD = child.Value; break;
                    case "Seq": data.Seq = CLStbCnv.StrToInt(child.Value); break;
                    case "Can": data.Can = child.Value; break;
                    case "ComExtTyp": data.ComExtTyp = child.Value; break;
                    case "ComTypCD": data.ComTypCD = child.Value; break;
                    case "ComTypSeq": data.ComTypSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "Com": data.Com = child.Value; break;
                    // ComCD is the one code in this record converted to int; ComTypCD, ComExtTyp
                    // and ComSTS remain strings.
                    case "ComCD": data.ComCD = CLStbCnv.StrToInt(child.Value); break;
                    case "ComSTS": data.ComSTS = child.Value; break;
                    case "Snd": data.Snd = child.Value; break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills an order history record whose message body arrives Base64 encoded. It is the only
        /// method in this class that decodes binary content and the only one with exception
        /// handling inside its loop.
        /// </summary>
        internal static void ParseGLDatHisOrderXml(CLStbXmlElement node, CLDataGLDatHisOrder data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "RID": data.RID = CLStbCnv.StrToLong(child.Value); break;
                    case "KeyData": data.KeyData = child.Value; break;
                    case "Seq": data.Seq = CLStbCnv.StrToInt(child.Value); break;
                    // MsgSize is read as its own element and is not compared here with the length
                    // of the decoded Msg, so the two can differ without any error being raised.
                    case "MsgSize": data.MsgSize = CLStbCnv.StrToInt(child.Value); break;
                    case "Msg":
                        // Convert.FromBase64String throws FormatException for text that is not
                        // valid Base64 (for example abc, whose length is not a multiple of four)
                        // and ArgumentNullException for null. The empty catch absorbs either,
                        // data.Msg keeps its previous value, and the loop goes on to the next
                        // child. For valid text such as AAEC, Msg becomes the three bytes 0, 1, 2.
                        try
                        {
                            data.Msg = Convert.FromBase64String(child.Value);
                        }
                        catch { }
                        // The break sits outside the try, so control leaves the switch whether or
                        // not decoding succeeded.
                        break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills the per-item result record, the widest mapping in this class. Most properties stay
        /// plain strings, including every Chk and Ana column and AnaSeq, so flags and codes keep
        /// the exact XML text. Only the counters, RsltCD, RID, PastSort, FloatRslt and the DTTM
        /// stamps are converted.
        /// </summary>
        internal static void ParseGLDatItemXml(CLStbXmlElement node, CLDataGLDatItem data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    // The switch does not depend on the order of the children, so elements may
                    // arrive in any order and still land in the right property.
                    case "RID": data.RID = CLStbCnv.StrToLong(child.Value); break;
                    case "ItemCD": data.ItemCD = child.Value; break;
                    case "Can": data.Can = child.Value; break;
                    case "KindCD": data.KindCD = child.Value; break;
                    case "MstKindCD": data.MstKindCD = child.Value; break;
                    case "KindGrCD": data.KindGrCD = child.Value; break;
                    case "SectionCD": data.SectionCD = child.Value; break;
                    case "FieldCD": data.FieldCD = child.Value; break;
                    case "InContSeq": data.InContSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "OdrStyle": data.OdrStyle = child.Value; break;
                    case "SetOdr": data.SetOdr = child.Value; break;
                    // RsltCD and Rslt are separate elements: the code is converted to int, while
                    // the result value itself stays text.
                    case "RsltCD": data.RsltCD = CLStbCnv.StrToInt(child.Value); break;
                    case "Rslt": data.Rslt = child.Value; break;
                    case "FloatCom": data.FloatCom = child.Value; break;
                    // FloatRslt uses StrToDecimal, so the value is held in exact decimal digits
                    // rather than binary floating point; 0.1, for instance, is represented exactly
                    // if the helper parses it.
                    case "FloatRslt": data.FloatRslt = CLStbCnv.StrToDecimal(child.Value); break;
                    case "NextDil": data.NextDil = child.Value; break;
                    case "FinalSTS": data.FinalSTS = child.Value; break;
                    case "Emg": data.Emg = child.Value; break;
                    case "RcptSTS": data.RcptSTS = child.Value; break;
                    case "TrustSTS": data.TrustSTS = child.Value; break;
                    case "TrustCD": data.TrustCD = child.Value; break;
                    case "ItemSTS": data.ItemSTS = child.Value; break;
                    case "OdrHours": data.OdrHours = child.Value; break;
                    case "Insurance": data.Insurance = child.Value; break;
                    case "AddComCD1": data.AddComCD1 = child.Value; break;
                    case "AddComCD2": data.AddComCD2 = child.Value; break;
                    case "AddComFree1": data.AddComFree1 = child.Value; break;
                    case "AddComFree2": data.AddComFree2 = child.Value; break;
                    case "ChkUnusual": data.ChkUnusual = child.Value; break;
                    case "Unusual": data.Unusual = child.Value; break;
                    case "ChkStd": data.ChkStd = child.Value; break;
                    case "ChkWarn": data.ChkWarn = child.Value; break;
                    case "ChkPanic": data.ChkPanic = child.Value; break;
                    case "ChkPast": data.ChkPast = child.Value; break;
                    case "ChkPair": data.ChkPair = child.Value; break;
                    case "ChkZone": data.ChkZone = child.Value; break;
                    case "ChkZoneDetail": data.ChkZoneDetail = child.Value; break;
                    case "ChkAna": data.ChkAna = child.Value; break;
                    case "ChkReexm": data.ChkReexm = child.Value; break;
                    case "ChkCluster": data.ChkCluster = child.Value; break;
                    case "ChkEx": data.ChkEx = child.Value; break;
                    case "ChkQC": data.ChkQC = child.Value; break;
                    case "ChkQCMulti": data.ChkQCMulti = child.Value; break;
                    case "AnaCD": data.AnaCD = child.Value; break;
                    case "AnaSeq": data.AnaSeq = child.Value; break;
                    case "AnaErrView": data.AnaErrView = child.Value; break;
                    case "AnaErr": data.AnaErr = child.Value; break;
                    case "AnaMsg": data.AnaMsg = child.Value; break;
                    // AssyDTTM and InputDTTM are timestamps specific to the item; both go through
                    // StrToDateTime, like the audit stamps.
                    case "AssyDTTM": data.AssyDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "LoadInfo1": data.LoadInfo1 = child.Value; break;
                    case "LoadInfo2": data.LoadInfo2 = child.Value; break;
                    case "ReexmSeq": data.ReexmSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "ReexmCnt": data.ReexmCnt = CLStbCnv.StrToInt(child.Value); break;
                    // PastSort uses StrToLong, as in ParseGLDatOrderXml, so both records use the
                    // same 64-bit type for this column.
                    case "PastSort": data.PastSort = CLStbCnv.StrToLong(child.Value); break;
                    case "InputDTTM": data.InputDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "Snd": data.Snd = child.Value; break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills a record holding OtherSYS, HisCD, GuiHisCD and Can as text, together with a 64-bit
        /// RID and the audit columns.
        /// </summary>
        internal static void ParseGLDatKeyXml(CLStbXmlElement node, CLDataGLDatKey data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "OtherSYS": data.OtherSYS = child.Value; break;
                    case "HisCD": data.HisCD = child.Value; break;
                    case "Can": data.Can = child.Value; break;
                    case "GuiHisCD": data.GuiHisCD = child.Value; break;
                    case "RID": data.RID = CLStbCnv.StrToLong(child.Value); break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills the order record, which carries patient, location and doctor details. Among these
        /// only DocID is converted to int; age, birth date, postal and address values are copied
        /// verbatim as strings, so none of them is checked as a date or number here. PPID and
        /// PastSort use the 64-bit conversion and PPIDSeq uses int.
        /// </summary>
        internal static void ParseGLDatOrderXml(CLStbXmlElement node, CLDataGLDatOrder data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "RID": data.RID = CLStbCnv.StrToLong(child.Value); break;
                    case "Can": data.Can = child.Value; break;
                    case "RDTYMD": data.RDTYMD = child.Value; break;
                    case "Reserve": data.Reserve = child.Value; break;
                    case "OdrStyle": data.OdrStyle = child.Value; break;
                    case "OdrHours": data.OdrHours = child.Value; break;
                    case "Emg": data.Emg = child.Value; break;
                    case "HisCD": data.HisCD = child.Value; break;
                    case "GuiHisCD": data.GuiHisCD = child.Value; break;
                    case "OdrDT": data.OdrDT = child.Value; break;
                    // RcptDTTM and PickOdrDTTM are parsed as DateTime while RDTYMD and OdrDT stay
                    // strings. PickOdrDTTMFlg is a separate string element and does not control
                    // whether PickOdrDTTM is read.
                    case "RcptDTTM": data.RcptDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "PickOdrDTTMFlg": data.PickOdrDTTMFlg = child.Value; break;
                    case "PickOdrDTTM": data.PickOdrDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "PastSort": data.PastSort = CLStbCnv.StrToLong(child.Value); break;
                    case "PPID": data.PPID = CLStbCnv.StrToLong(child.Value); break;
                    case "PPIDSeq": data.PPIDSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "FacilitiesCD": data.FacilitiesCD = child.Value; break;
                    case "PIDTyp": data.PIDTyp = child.Value; break;
                    case "PID": data.PID = child.Value; break;
                    case "NicTyp": data.NicTyp = child.Value; break;
                    case "PNMKana": data.PNMKana = child.Value; break;
                    case "PNM": data.PNM = child.Value; break;
                    case "RealPNMKana": data.RealPNMKana = child.Value; break;
                    case "RealPNM": data.RealPNM = child.Value; break;
                    case "Sex": data.Sex = child.Value; break;
                    case "BirthDT": data.BirthDT = child.Value; break;
                    case "Age": data.Age = child.Value; break;
                    case "Infection": data.Infection = child.Value; break;
                    case "InOut": data.InOut = child.Value; break;
                    case "DeptCD": data.DeptCD = child.Value; break;
                    case "DeptANM": data.DeptANM = child.Value; break;
                    case "WardCD": data.WardCD = child.Value; break;
                    case "WardANM": data.WardANM = child.Value; break;
                    case "RoomCD": data.RoomCD = child.Value; break;
                    case "RoomANM": data.RoomANM = child.Value; break;
                    case "BedCD": data.BedCD = child.Value; break;
                    case "BedANM": data.BedANM = child.Value; break;
                    case "DocID": data.DocID = CLStbCnv.StrToInt(child.Value); break;
                    case "DocNMKana": data.DocNMKana = child.Value; break;
                    case "DocNM": data.DocNM = child.Value; break;
                    case "DialyTyp": data.DialyTyp = child.Value; break;
                    case "OpeTyp": data.OpeTyp = child.Value; break;
                    case "PostNO": data.PostNO = child.Value; break;
                    case "AddressCD": data.AddressCD = child.Value; break;
                    case "Address": data.Address = child.Value; break;
                    case "Insurance": data.Insurance = child.Value; break;
                    case "HisEx": data.HisEx = child.Value; break;
                    case "Rsv1": data.Rsv1 = child.Value; break;
                    case "Snd": data.Snd = child.Value; break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills an image record. ImgFilePath is stored as the raw path string and is not checked
        /// against the file system here, and the six Com fields are independent text elements.
        /// </summary>
        internal static void ParseGLDatPicXml(CLStbXmlElement node, CLDataGLDatPic data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "RID": data.RID = CLStbCnv.StrToLong(child.Value); break;
                    case "ItemCD": data.ItemCD = child.Value; break;
                    case "Seq": data.Seq = CLStbCnv.StrToInt(child.Value); break;
                    case "Can": data.Can = child.Value; break;
                    // ReexmSeq and ReexmCnt use the same int conversion as in ParseGLDatItemXml.
                    case "ReexmSeq": data.ReexmSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "ReexmCnt": data.ReexmCnt = CLStbCnv.StrToInt(child.Value); break;
                    case "ImgFilePath": data.ImgFilePath = child.Value; break;
                    case "Com1": data.Com1 = child.Value; break;
                    case "Com2": data.Com2 = child.Value; break;
                    case "Com3": data.Com3 = child.Value; break;
                    case "Com4": data.Com4 = child.Value; break;
                    case "Com5": data.Com5 = child.Value; break;
                    case "Com6": data.Com6 = child.Value; break;
                    case "Rep": data.Rep = child.Value; break;
                    case "Snd": data.Snd = child.Value; break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Fills a QC statistics record. MaxVal, MinVal, R, S, Mean and SumVal are decimals, but
        /// SumExpVal is read with StrToDouble, so it holds a double with binary floating point
        /// rounding. Any code that combines it with the decimal fields needs an explicit
        /// conversion, because C# has no implicit conversion between double and decimal.
        /// </summary>
        internal static void ParseGLDatQcXml(CLStbXmlElement node, CLDataGLDatQc data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    // The key elements here are all strings, including AnaSeq and TestDT, so keys
                    // read from the XML keep their exact text.
                    case "AnaCD": data.AnaCD = child.Value; break;
                    case "AnaSeq": data.AnaSeq = child.Value; break;
                    case "QCCD": data.QCCD = child.Value; break;
                    case "QCCNC": data.QCCNC = child.Value; break;
                    case "TestDT": data.TestDT = child.Value; break;
                    case "ItemCD": data.ItemCD = child.Value; break;
                    case "Can": data.Can = child.Value; break;
                    case "TestCnt": data.TestCnt = CLStbCnv.StrToInt(child.Value); break;
                    case "DataCnt": data.DataCnt = CLStbCnv.StrToInt(child.Value); break;
                    case "MaxVal": data.MaxVal = CLStbCnv.StrToDecimal(child.Value); break;
                    case "MinVal": data.MinVal = CLStbCnv.StrToDecimal(child.Value); break;
                    case "R": data.R = CLStbCnv.StrToDecimal(child.Value); break;
                    case "S": data.S = CLStbCnv.StrToDecimal(child.Value); break;
                    case "Mean": data.Mean = CLStbCnv.StrToDecimal(child.Value); break;
                    case "SumVal": data.SumVal = CLStbCnv.StrToDecimal(child.Value); break;
                    case "SumExpVal": data.SumExpVal = CLStbCnv.StrToDouble(child.Value); break;
                    // RErr and XBarErr stay strings; nothing here derives them from the numeric
                    // fields read above.
                    case "RErr": data.RErr = child.Value; break;
                    case "XBarErr": data.XBarErr = child.Value; break;
                    // Each comment has its own Mk element. The mark and the text are read
                    // independently, so either can be present without the other.
                    case "Com1Mk": data.Com1Mk = child.Value; break;
                    case "Com1": data.Com1 = child.Value; break;
                    case "Com2Mk": data.Com2Mk = child.Value; break;
                    case "Com2": data.Com2 = child.Value; break;
                    case "Rsv1": data.Rsv1 = child.Value; break;
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }

        /// <summary>
        /// Reads the comment subset of the QC record: the same key elements as ParseGLDatQcXml
        /// except ItemCD, plus the two comment and mark pairs and the audit columns. Any
        /// statistical elements in the same XML are ignored.
        /// </summary>
        internal static void ParseGLDatQcComXml(CLStbXmlElement node, CLDataGLDatQcCom data)
        {
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                switch (child.Name)
                {
                    case "AnaCD": data.AnaCD = child.Value; break;
                    case "AnaSeq": data.AnaSeq = child.Value; break;
                    case "QCCD": data.QCCD = child.Value; break;
                    case "QCCNC": data.QCCNC = child.Value; break;
                    case "TestDT": data.TestDT = child.Value; break;
                    case "Can": data.Can = child.Value; break;
                    case "Com1Mk": data.Com1Mk = child.Value; break;
                    case "Com1": data.Com1 = child.Value; break;
                    case "Com2Mk": data.Com2Mk = child.Value; break;
                    case "Com2": data.Com2 = child.Value; break;
                    // The audit conversions match ParseGLDatQcXml field for field.
                    case "UpSeq": data.UpSeq = CLStbCnv.StrToInt(child.Value); break;
                    case "UpDTTM": data.UpDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "UpPC": data.UpPC = CLStbCnv.StrToInt(child.Value); break;
                    case "UpStaff": data.UpStaff = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeDTTM": data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value); break;
                    case "MakePC": data.MakePC = CLStbCnv.StrToInt(child.Value); break;
                    case "MakeStaff": data.MakeStaff = CLStbCnv.StrToInt(child.Value); break;
                }
            }
        }
    }
}
