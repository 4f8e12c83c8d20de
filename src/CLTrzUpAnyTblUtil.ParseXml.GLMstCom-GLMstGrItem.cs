/*
 * Copies the child elements of an XML node onto the properties of a data object that the caller
 * supplies, with one static method for each record type. Each method matches child elements by
 * exact name and writes the value to the property of the same name. Text fields take the element
 * value unchanged. Numeric, decimal and timestamp fields go through the STB.CLStbCnv helpers
 * StrToInt, StrToDecimal and StrToDateTime. The methods share no state and never call one another,
 * so they can run in any order, and each one only changes the object passed in. All eleven record
 * types map a Can field and the same seven audit fields (UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM,
 * MakePC, MakeStaff) in the same way.
 */
namespace Talnovan.LRP.Trz
{
    #region CLTrzUpAnyTblUtil

    /// <summary>
    /// 更新トリガー系ですが使用頻度の低いマッピング用共通クラス。
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {

        #region Util_GLMstCom

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstComXml(STB.CLStbXmlElement node, DB.CLDataGLMstCom data)
        {
            // Walks each element that GetChildNodes returns and fills data in place, returning
            // nothing. A property whose element is absent keeps the value it already had, so a
            // freshly created object leaves it at its default, while a reused object keeps stale
            // values. If any child name matches, data must not be null, because the assignment
            // would throw.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // The switch compares names as exact, case-sensitive strings and has no default
                // branch. An element named itemcd, or any name not listed, is skipped with no
                // error. If the same name appears twice, the later element overwrites the earlier
                // one.
                switch (E.Name)
                {
                    // ItemCD is stored as the raw element text, so any leading zeros or padding in
                    // the XML survive. ComCD just below is turned into an int instead.
                    case "ItemCD":
                        data.ItemCD = E.Value;
                        break;
                    case "ComCD":
                        // ComCD is numeric in this record, so its text passes through StrToInt.
                        // What happens with empty or non-numeric text is decided inside that
                        // helper, not here.
                        data.ComCD = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "Com":
                        data.Com = E.Value;
                        break;
                    case "ComLong":
                        data.ComLong = E.Value;
                        break;
                    case "Dialy":
                        data.Dialy = E.Value;
                        break;
                    case "Ope":
                        data.Ope = E.Value;
                        break;
                    case "Rep":
                        data.Rep = E.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = E.Value;
                        break;
                    case "InfTyp":
                        data.InfTyp = E.Value;
                        break;
                    case "InfCD":
                        data.InfCD = E.Value;
                        break;
                    // Both colour IDs are converted to int independently. Nothing here checks that
                    // they refer to an existing colour or that they differ.
                    case "ForeColID":
                        data.ForeColID = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "BackColID":
                        data.BackColID = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    // From here down, the audit fields follow the same pattern in every method of
                    // this class: the sequence, PC and staff values become ints and the two
                    // timestamps go through StrToDateTime.
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    // The result of StrToDateTime is assigned with no check, so an empty or
                    // malformed value becomes whatever that helper returns for it.
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstComTyp

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstComTypXml(STB.CLStbXmlElement node, DB.CLDataGLMstComTyp data)
        {
            // Uses the same in-place walk as ParseGLMstComXml, but fills the comment-type record.
            // Absent elements leave their properties untouched, so a caller can fill in defaults
            // before parsing.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // The element order does not matter, because each case writes one property. The
                // only exception is a repeated name, where the last element wins.
                switch (E.Name)
                {
                    case "ItemCD":
                        data.ItemCD = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "ComTypNM":
                        data.ComTypNM = E.Value;
                        break;
                    // Apart from the audit fields, the four Len fields are the only numeric values
                    // in this record. Each goes through StrToInt, while every other field,
                    // including flags such as InpFlg and EditFlg, is stored as raw text.
                    case "LenCD":
                        data.LenCD = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "LenANM":
                        data.LenANM = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "LenFNM":
                        data.LenFNM = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "LenRsv":
                        data.LenRsv = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    // Free1 and Free2 each come as a Use, Caption and Memo triple. All three are
                    // copied as text, with no check that Caption or Memo is present when Use is
                    // set.
                    case "Free1Use":
                        data.Free1Use = E.Value;
                        break;
                    case "Free1Caption":
                        data.Free1Caption = E.Value;
                        break;
                    case "Free1Memo":
                        data.Free1Memo = E.Value;
                        break;
                    case "Free2Use":
                        data.Free2Use = E.Value;
                        break;
                    case "Free2Caption":
                        data.Free2Caption = E.Value;
                        break;
                    case "Free2Memo":
                        data.Free2Memo = E.Value;
                        break;
                    case "InpFlg":
                        data.InpFlg = E.Value;
                        break;
                    case "Description":
                        data.Description = E.Value;
                        break;
                    case "MultiLine":
                        data.MultiLine = E.Value;
                        break;
                    case "EditFlg":
                        data.EditFlg = E.Value;
                        break;
                    // ComExtTyp is kept as text like the other type codes, so comparisons against
                    // it downstream must use the string form.
                    case "ComExtTyp":
                        data.ComExtTyp = E.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstCont

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstContXml(STB.CLStbXmlElement node, DB.CLDataGLMstCont data)
        {
            // The largest mapping in this class. Most fields are stored as raw text; StrToInt is
            // used for the two label counts and Deci, and StrToDecimal for the three volume
            // fields.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // The switch has no default branch, so any element added to the XML but not listed
                // here is dropped silently instead of raising an error.
                switch (E.Name)
                {
                    // ContCD, StartDT and EndDT are all kept as strings. Unlike UpDTTM and
                    // MakeDTTM, the start and end dates are not converted to DateTime, so their
                    // format is whatever the XML carried.
                    case "ContCD":
                        data.ContCD = E.Value;
                        break;
                    case "StartDT":
                        data.StartDT = E.Value;
                        break;
                    case "EndDT":
                        data.EndDT = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "ContANM":
                        data.ContANM = E.Value;
                        break;
                    case "ContPNM":
                        data.ContPNM = E.Value;
                        break;
                    case "ContFNM":
                        data.ContFNM = E.Value;
                        break;
                    case "ContStyle":
                        data.ContStyle = E.Value;
                        break;
                    case "ContTyp":
                        data.ContTyp = E.Value;
                        break;
                    case "ContGrCD":
                        data.ContGrCD = E.Value;
                        break;
                    case "LblFmtTyp":
                        data.LblFmtTyp = E.Value;
                        break;
                    case "ContTopics":
                        data.ContTopics = E.Value;
                        break;
                    case "CapCol":
                        data.CapCol = E.Value;
                        break;
                    case "DefArr":
                        data.DefArr = E.Value;
                        break;
                    case "Cap":
                        data.Cap = E.Value;
                        break;
                    case "Rot":
                        data.Rot = E.Value;
                        break;
                    // LblOutputCnt and LblCntMax are converted separately, and nothing here checks
                    // that the output count stays within the maximum.
                    case "LblOutputCnt":
                        data.LblOutputCnt = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "LblCntMax":
                        data.LblCntMax = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "NextLblOutFlg":
                        data.NextLblOutFlg = E.Value;
                        break;
                    case "LblRef":
                        data.LblRef = E.Value;
                        break;
                    case "ListOutFlg":
                        data.ListOutFlg = E.Value;
                        break;
                    case "LblCom":
                        data.LblCom = E.Value;
                        break;
                    case "VolCalTyp":
                        data.VolCalTyp = E.Value;
                        break;
                    // The volume fields use StrToDecimal rather than StrToInt, so the helper can
                    // keep fractional values. Deci, converted just below, is only assigned and is
                    // never applied to these values during parsing.
                    case "MaxVol":
                        data.MaxVol = STB.CLStbCnv.StrToDecimal(E.Value);
                        break;
                    case "MinVol":
                        data.MinVol = STB.CLStbCnv.StrToDecimal(E.Value);
                        break;
                    case "DeadVol":
                        data.DeadVol = STB.CLStbCnv.StrToDecimal(E.Value);
                        break;
                    // Deci is the only integer among the container attributes here that is not a
                    // label count.
                    case "Deci":
                        data.Deci = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "HisSnd":
                        data.HisSnd = E.Value;
                        break;
                    case "AnaContID":
                        data.AnaContID = E.Value;
                        break;
                    case "AnaIDAssign":
                        data.AnaIDAssign = E.Value;
                        break;
                    case "DispCD":
                        data.DispCD = E.Value;
                        break;
                    case "DispEmgCD":
                        data.DispEmgCD = E.Value;
                        break;
                    case "DispStrageCD":
                        data.DispStrageCD = E.Value;
                        break;
                    // ImageURL is copied verbatim, with no validation or resolution of the
                    // address.
                    case "ImageURL":
                        data.ImageURL = E.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstContGr

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstContGrXml(STB.CLStbXmlElement node, DB.CLDataGLMstContGr data)
        {
            // A small mapping for the container-group record: the code, the two names and CntID
            // are text, and only the audit fields are converted.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // As in the other methods, a missing element leaves its property as it was. A
                // caller that reuses one data object for several nodes must reset it between
                // calls.
                switch (E.Name)
                {
                    case "ContGrCD":
                        data.ContGrCD = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "ContGrANM":
                        data.ContGrANM = E.Value;
                        break;
                    case "ContGrNM":
                        data.ContGrNM = E.Value;
                        break;
                    // CntID is kept as text here, even though the name suggests a counter, so its
                    // value is not interpreted during parsing.
                    case "CntID":
                        data.CntID = E.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstContItem

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstContItemXml(STB.CLStbXmlElement node, DB.CLDataGLMstContItem data)
        {
            // Parses one item row of a container. ContCD, StartDT and EndDT are text, as in
            // ParseGLMstContXml, so keys parsed by the two methods stay as directly comparable
            // strings.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                switch (E.Name)
                {
                    case "ContCD":
                        data.ContCD = E.Value;
                        break;
                    case "StartDT":
                        data.StartDT = E.Value;
                        break;
                    case "EndDT":
                        data.EndDT = E.Value;
                        break;
                    // Seq, CntL and CntH become ints. Nothing here checks that CntL is not above
                    // CntH or that Seq is unique within a container.
                    case "Seq":
                        data.Seq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "CntL":
                        data.CntL = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "CntH":
                        data.CntH = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    // PickVol uses StrToDecimal, like the volume fields of the container record,
                    // rather than an integer conversion.
                    case "PickVol":
                        data.PickVol = STB.CLStbCnv.StrToDecimal(E.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstDisp

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstDispXml(STB.CLStbXmlElement node, DB.CLDataGLMstDisp data)
        {
            // Maps the display record. Every field is text except LblDeviceID and the audit
            // numbers.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // The names are matched as exact strings, so DispArea and DispTyp must appear with
                // this exact casing to be picked up.
                switch (E.Name)
                {
                    case "DispArea":
                        data.DispArea = E.Value;
                        break;
                    case "DispTyp":
                        data.DispTyp = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "DispANM":
                        data.DispANM = E.Value;
                        break;
                    case "DispFNM":
                        data.DispFNM = E.Value;
                        break;
                    // ContCD1 is the only container code matched here. An element with any other
                    // name falls through the switch and is ignored.
                    case "ContCD1":
                        data.ContCD1 = E.Value;
                        break;
                    case "Lbl":
                        data.Lbl = E.Value;
                        break;
                    // LblDeviceID is the only field outside the audit block that this method
                    // converts to int.
                    case "LblDeviceID":
                        data.LblDeviceID = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstFacilitiesSet

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstFacilitiesSetXml(STB.CLStbXmlElement node, DB.CLDataGLMstFacilitiesSet data)
        {
            // Maps the facilities-set record. FacilitiesSetCD, FacilitiesCD and SetCD are all kept
            // as text, so every code in this record is copied unchanged.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // No field here needs conversion apart from the shared audit block, so only that
                // block depends on the STB.CLStbCnv helpers.
                switch (E.Name)
                {
                    case "FacilitiesSetCD":
                        data.FacilitiesSetCD = E.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "FacilitiesSetNM":
                        data.FacilitiesSetNM = E.Value;
                        break;
                    case "SetCD":
                        data.SetCD = E.Value;
                        break;
                    // The audit mapping is identical across all eleven methods, so a change to how
                    // these fields are parsed has to be made in each method.
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstField

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstFieldXml(STB.CLStbXmlElement node, DB.CLDataGLMstField data)
        {
            // Maps the field record: a text code and three text names (FieldANM, FieldPNM,
            // FieldFNM). Only the audit fields are converted.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // An empty node with no children leaves data completely unchanged, and no error is
                // raised.
                switch (E.Name)
                {
                    case "FieldCD":
                        data.FieldCD = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "FieldANM":
                        data.FieldANM = E.Value;
                        break;
                    case "FieldPNM":
                        data.FieldPNM = E.Value;
                        break;
                    case "FieldFNM":
                        data.FieldFNM = E.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstFmy

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstFmyXml(STB.CLStbXmlElement node, DB.CLDataGLMstFmy data)
        {
            // Maps the record that ties FmyCD to ItemCD over a StartDT to EndDT span. The dates
            // stay as text, and nothing checks that StartDT comes before EndDT.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // A repeated element, such as two ItemCD children, is not rejected; the last one
                // overwrites the earlier values.
                switch (E.Name)
                {
                    case "FmyCD":
                        data.FmyCD = E.Value;
                        break;
                    case "ItemCD":
                        data.ItemCD = E.Value;
                        break;
                    case "StartDT":
                        data.StartDT = E.Value;
                        break;
                    case "EndDT":
                        data.EndDT = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    // ChildKindTyp is stored as raw text and not checked against any set of
                    // allowed values.
                    case "ChildKindTyp":
                        data.ChildKindTyp = E.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstGr

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstGrXml(STB.CLStbXmlElement node, DB.CLDataGLMstGr data)
        {
            // MstCD and Category are converted with StrToInt while GrCD stays a string. Code that
            // compares these keys must use the same types.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // Matching is exact, and elements that are not listed, including any with
                // different casing, are skipped silently.
                switch (E.Name)
                {
                    case "MstCD":
                        data.MstCD = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "Category":
                        data.Category = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "GrCD":
                        data.GrCD = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "GrNM":
                        data.GrNM = E.Value;
                        break;
                    // CDExNM is copied as text like GrNM, with no trimming or length check.
                    case "CDExNM":
                        data.CDExNM = E.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion

        #region Util_GLMstGrItem

        /// <summary>
        /// マッピング
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        internal static void ParseGLMstGrItemXml(STB.CLStbXmlElement node, DB.CLDataGLMstGrItem data)
        {
            // The item-level counterpart of ParseGLMstGrXml. It maps MstCD, Category and GrCD with
            // the same conversions, plus CD and CDEx as text, so an item's first three keys match
            // a group's parsed keys in type.
            foreach (STB.CLStbXmlElement E in node.GetChildNodes())
            {
                // As in every method of this class, only names listed below have an effect, and a
                // later duplicate overwrites an earlier one.
                switch (E.Name)
                {
                    case "MstCD":
                        data.MstCD = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "Category":
                        data.Category = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "GrCD":
                        data.GrCD = E.Value;
                        break;
                    // CD and CDEx are both stored as raw text. Unlike MstCD and Category, they are
                    // never converted to numbers.
                    case "CD":
                        data.CD = E.Value;
                        break;
                    case "Can":
                        data.Can = E.Value;
                        break;
                    case "CDEx":
                        data.CDEx = E.Value;
                        break;
                    // The audit block matches the other methods. A change in how a conversion
                    // helper behaves affects all eleven record types at once.
                    case "UpSeq":
                        data.UpSeq = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "UpPC":
                        data.UpPC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = STB.CLStbCnv.StrToDateTime(E.Value);
                        break;
                    case "MakePC":
                        data.MakePC = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = STB.CLStbCnv.StrToInt(E.Value);
                        break;
                }
            }
        }

        #endregion
    }

    #endregion
}
