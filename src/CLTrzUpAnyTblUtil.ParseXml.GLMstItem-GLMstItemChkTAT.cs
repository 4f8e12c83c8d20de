/*
 * Fills six kinds of record objects from XML elements. Each static method walks the children of
 * the node it is given and copies each recognised child's text into the property of the same name
 * on the data object the caller passes in. Matching is done by element name in one switch per
 * method, so child order does not matter, unknown names are skipped and a repeated name leaves the
 * value of its last occurrence. Most values are stored as raw text, while numeric, decimal and
 * timestamp columns first pass through the CLStbCnv converters. The methods share no state and
 * return nothing: the caller must create the data object before the call and read the filled
 * values from it afterwards.
 */
using System;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意テーブル更新ユーティリティクラス
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// G項目マスタXML解析処理
        /// </summary>
        internal static void ParseGLMstItemXml(CLStbXmlElement node, CLDataGLMstItem data)
        {

            // Each child that GetChildNodes yields is handled once. Properties with no matching
            // child are never assigned, so they keep whatever value data held before the call. A
            // caller can use this to pre-set defaults, but an object reused across nodes can also
            // carry values over from an earlier record.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // A C# switch on a string uses ordinal, case-sensitive equality, so "itemcd" or
                // "ItemCd" matches no case. There is no default branch, so unknown or misspelled
                // elements are dropped silently rather than reported, and a null name also matches
                // nothing.
                switch (child.Name)
                {
                    // ItemCD and MstKindCD are copied exactly as child.Value returns them, with no
                    // trimming, length check or empty check. An empty element therefore overwrites
                    // the property instead of being skipped.
                    case "ItemCD":
                        data.ItemCD = child.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = child.Value;
                        break;
                    // StartDT and EndDT stay strings, unlike UpDTTM and MakeDTTM further down,
                    // which go through StrToDateTime. Changing these properties to a date type
                    // would also need a converter call in these two cases.
                    case "StartDT":
                        data.StartDT = child.Value;
                        break;
                    case "EndDT":
                        data.EndDT = child.Value;
                        break;
                    // Can, like most flag-style columns in this method, is stored as text, so
                    // whatever values the XML uses are passed on unchanged for later code to
                    // interpret.
                    case "Can":
                        data.Can = child.Value;
                        break;
                    case "Delegate":
                        data.Delegate = child.Value;
                        break;
                    // The four name variants ItemANM, ItemPNM, ItemFNM and ItemSNM each map to
                    // their own property, and none is filled from another. A node that supplies
                    // only one of them leaves the other three untouched.
                    case "ItemANM":
                        data.ItemANM = child.Value;
                        break;
                    case "ItemPNM":
                        data.ItemPNM = child.Value;
                        break;
                    case "ItemFNM":
                        data.ItemFNM = child.Value;
                        break;
                    case "ItemSNM":
                        data.ItemSNM = child.Value;
                        break;
                    case "ItemTyp":
                        data.ItemTyp = child.Value;
                        break;
                    case "ItemChkTyp":
                        data.ItemChkTyp = child.Value;
                        break;
                    case "SectionCD":
                        data.SectionCD = child.Value;
                        break;
                    case "FieldCD":
                        data.FieldCD = child.Value;
                        break;
                    case "TitleItemCD":
                        data.TitleItemCD = child.Value;
                        break;
                    case "ViewSeq":
                        data.ViewSeq = child.Value;
                        break;
                    case "ValidLv":
                        data.ValidLv = child.Value;
                        break;
                    // The ContCD family (plain, 1, 2, Emg, Asp, Ovt, Ex, Baby, Dialy) is one case
                    // per exact element name. Adding a new variant to the data class has no effect
                    // until a matching case is added here.
                    case "ContCD":
                        data.ContCD = child.Value;
                        break;
                    case "ContCD1":
                        data.ContCD1 = child.Value;
                        break;
                    case "ContCD2":
                        data.ContCD2 = child.Value;
                        break;
                    case "ContCDEmg":
                        data.ContCDEmg = child.Value;
                        break;
                    case "ContCDAsp":
                        data.ContCDAsp = child.Value;
                        break;
                    case "ContCDOvt":
                        data.ContCDOvt = child.Value;
                        break;
                    case "ContCDEx":
                        data.ContCDEx = child.Value;
                        break;
                    case "ContCDBaby":
                        data.ContCDBaby = child.Value;
                        break;
                    case "ContCDDialy":
                        data.ContCDDialy = child.Value;
                        break;
                    case "LblCom":
                        data.LblCom = child.Value;
                        break;
                    case "LblCom1":
                        data.LblCom1 = child.Value;
                        break;
                    case "LblCom2":
                        data.LblCom2 = child.Value;
                        break;
                    case "StoCom":
                        data.StoCom = child.Value;
                        break;
                    // PickVol, DispVol1 and DispVol2 are the first values in this method that go
                    // through a converter. The text is passed to CLStbCnv.StrToDecimal and its
                    // result is stored, so what empty or malformed text turns into depends on that
                    // helper, not on this method. For example, <PickVol>1.5</PickVol> passes "1.5"
                    // to StrToDecimal.
                    case "PickVol":
                        data.PickVol = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "DispVol1":
                        data.DispVol1 = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "DispVol2":
                        data.DispVol2 = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    // PickRnd and the two DispRndFlg values stay text even though they sit next to
                    // the decimal volumes. When changing either a property type or its case, keep
                    // the two in step or the assignment will no longer compile.
                    case "PickRnd":
                        data.PickRnd = child.Value;
                        break;
                    case "DispRndFlg1":
                        data.DispRndFlg1 = child.Value;
                        break;
                    case "DispRndFlg2":
                        data.DispRndFlg2 = child.Value;
                        break;
                    case "LoadGr":
                        data.LoadGr = child.Value;
                        break;
                    case "HisAddInfo":
                        data.HisAddInfo = child.Value;
                        break;
                    case "TrustCngFlg":
                        data.TrustCngFlg = child.Value;
                        break;
                    case "DefTrustFlg":
                        data.DefTrustFlg = child.Value;
                        break;
                    case "TrustCD":
                        data.TrustCD = child.Value;
                        break;
                    case "TrustStatsFlg":
                        data.TrustStatsFlg = child.Value;
                        break;
                    // OdrRtn, OdrAsp, OdrEmg and OdrOvt are kept as text, while the matching Lmt
                    // values below are converted to integers. The two groups are therefore not
                    // handled alike even though their suffixes match.
                    case "OdrRtn":
                        data.OdrRtn = child.Value;
                        break;
                    case "OdrAsp":
                        data.OdrAsp = child.Value;
                        break;
                    case "OdrEmg":
                        data.OdrEmg = child.Value;
                        break;
                    case "OdrOvt":
                        data.OdrOvt = child.Value;
                        break;
                    case "Stats":
                        data.Stats = child.Value;
                        break;
                    // Each Lmt value is handed to CLStbCnv.StrToInt. Text with a fractional part,
                    // such as "2.5", becomes whatever that helper makes of it, because no decimal
                    // path is used here.
                    case "LmtRtn":
                        data.LmtRtn = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "LmtAsp":
                        data.LmtAsp = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "LmtEmg":
                        data.LmtEmg = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "LmtOvt":
                        data.LmtOvt = CLStbCnv.StrToInt(child.Value);
                        break;
                    // RsltInpFlg, RsltEmpty and RsltFmt stay text, while RsltLen, RsltGrCD and the
                    // two AddComGrCD codes are integers. The split follows the property types of
                    // CLDataGLMstItem.
                    case "RsltInpFlg":
                        data.RsltInpFlg = child.Value;
                        break;
                    case "RsltEmpty":
                        data.RsltEmpty = child.Value;
                        break;
                    case "RsltLen":
                        data.RsltLen = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "RsltFmt":
                        data.RsltFmt = child.Value;
                        break;
                    case "RsltGrCD":
                        data.RsltGrCD = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "AddComGrCD1":
                        data.AddComGrCD1 = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "AddComGrCD2":
                        data.AddComGrCD2 = CLStbCnv.StrToInt(child.Value);
                        break;
                    // DeciRslt and DeciQC are integers via StrToInt, while DeciRnd right after
                    // them remains text. The three Deci columns are not converted the same way.
                    case "DeciRslt":
                        data.DeciRslt = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "DeciQC":
                        data.DeciQC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "DeciRnd":
                        data.DeciRnd = child.Value;
                        break;
                    case "LR":
                        data.LR = child.Value;
                        break;
                    // UnitCD is converted to an integer even though most other CD columns in this
                    // method stay text. Element text for it has to be something StrToInt accepts.
                    case "UnitCD":
                        data.UnitCD = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "DefRsltFlg":
                        data.DefRsltFlg = child.Value;
                        break;
                    case "DefRslt":
                        data.DefRslt = child.Value;
                        break;
                    // DefRsltFlg and DefRslt are copied as text, while DefRsltCD is an integer. A
                    // node may carry any combination of the three, and absent ones keep their
                    // prior values.
                    case "DefRsltCD":
                        data.DefRsltCD = CLStbCnv.StrToInt(child.Value);
                        break;
                    // ChkLvTyp and ChkLv stay text, while the eight specific levels that follow
                    // (Std, Warn, Panic, Past, Pair, Reexm, Zone, Ex) are each converted to an
                    // integer.
                    case "ChkLvTyp":
                        data.ChkLvTyp = child.Value;
                        break;
                    case "ChkLv":
                        data.ChkLv = child.Value;
                        break;
                    case "ChkStdLv":
                        data.ChkStdLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkWarnLv":
                        data.ChkWarnLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkPanicLv":
                        data.ChkPanicLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkPastLv":
                        data.ChkPastLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkPairLv":
                        data.ChkPairLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkReexmLv":
                        data.ChkReexmLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkZoneLv":
                        data.ChkZoneLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "ChkExLv":
                        data.ChkExLv = CLStbCnv.StrToInt(child.Value);
                        break;
                    // SDCSD is the only decimal among the check settings. Its text goes to
                    // StrToDecimal rather than StrToInt, so fractional values are carried through
                    // the decimal helper.
                    case "SDCSD":
                        data.SDCSD = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "UnusualJudge":
                        data.UnusualJudge = child.Value;
                        break;
                    // PastKindFlg, PastDialyFlg and PastOpeFlg are text, while PastViewTerm and
                    // PastChkTerm are integers. The terms need numeric text for StrToInt.
                    case "PastKindFlg":
                        data.PastKindFlg = child.Value;
                        break;
                    case "PastDialyFlg":
                        data.PastDialyFlg = child.Value;
                        break;
                    case "PastOpeFlg":
                        data.PastOpeFlg = child.Value;
                        break;
                    case "PastViewTerm":
                        data.PastViewTerm = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "PastChkTerm":
                        data.PastChkTerm = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "StdValPrt":
                        data.StdValPrt = child.Value;
                        break;
                    case "DoubleChk":
                        data.DoubleChk = child.Value;
                        break;
                    case "DicURL":
                        data.DicURL = child.Value;
                        break;
                    case "RndCD":
                        data.RndCD = child.Value;
                        break;
                    // Price goes through StrToInt while Cost uses StrToDecimal, so the two are
                    // handled differently: a price written with decimals is still handed to the
                    // integer converter, and only Cost keeps a fractional part.
                    case "Price":
                        data.Price = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "Cost":
                        data.Cost = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    // The image and wave columns are copied as text, apart from ImageStoreDays
                    // further down, which is the only one converted to an integer.
                    case "ImageTyp":
                        data.ImageTyp = child.Value;
                        break;
                    case "ImageDstExt":
                        data.ImageDstExt = child.Value;
                        break;
                    case "ImageRep":
                        data.ImageRep = child.Value;
                        break;
                    case "WaveTyp":
                        data.WaveTyp = child.Value;
                        break;
                    case "Memo":
                        data.Memo = child.Value;
                        break;
                    // Rsv1 and Rsv2 are copied as plain text like Memo, with no conversion.
                    case "Rsv1":
                        data.Rsv1 = child.Value;
                        break;
                    case "Rsv2":
                        data.Rsv2 = child.Value;
                        break;
                    case "ImageStoreDays":
                        data.ImageStoreDays = CLStbCnv.StrToInt(child.Value);
                        break;
                    // The audit block of UpSeq, UpDTTM, UpPC and UpStaff, followed by the Make
                    // counterparts, ends every method in this class with the same conversions:
                    // sequence, PC and staff as integers, and the two timestamps as DateTime.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(child.Value);
                        break;
                    // The timestamp text must be in a form that CLStbCnv.StrToDateTime accepts,
                    // because no format of its own is applied here. For example,
                    // <UpDTTM>…</UpDTTM> hands its inner text straight to that helper.
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(child.Value);
                        break;
                    // After the last case the loop moves on to the next child. Nothing here checks
                    // that key fields such as ItemCD were present, so a node without them leaves
                    // those properties unchanged.
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// GM項目前回値チェックマスタXML解析処理
        /// </summary>
        internal static void ParseGLMstItemChkDeltaXml(CLStbXmlElement node, CLDataGLMstItemChkDelta data)
        {

            // The same walk as in ParseGLMstItemXml: one pass over the children, assignment by
            // exact name, and no clearing of properties that the node does not mention.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // The names are matched case-sensitively with no default branch, so an element
                // outside the list below changes nothing on data.
                switch (child.Name)
                {
                    // ItemCD, MstKindCD and ChkTyp are copied as text, and Priority just below is
                    // the first value in this method converted with StrToInt.
                    case "ItemCD":
                        data.ItemCD = child.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = child.Value;
                        break;
                    case "ChkTyp":
                        data.ChkTyp = child.Value;
                        break;
                    case "Priority":
                        data.Priority = CLStbCnv.StrToInt(child.Value);
                        break;
                    // StartDT and EndDT are kept as text here too, matching how ParseGLMstItemXml
                    // treats them.
                    case "StartDT":
                        data.StartDT = child.Value;
                        break;
                    case "EndDT":
                        data.EndDT = child.Value;
                        break;
                    case "Can":
                        data.Can = child.Value;
                        break;
                    // Male, Female, OtherSex and Unisex are four separate text properties. This
                    // method does not enforce that they agree with each other.
                    case "Male":
                        data.Male = child.Value;
                        break;
                    case "Female":
                        data.Female = child.Value;
                        break;
                    case "OtherSex":
                        data.OtherSex = child.Value;
                        break;
                    case "Unisex":
                        data.Unisex = child.Value;
                        break;
                    // SAge and EAge stay text, while SChkTerm and EChkTerm below are integers. Any
                    // numeric comparison of the ages would need its own conversion later.
                    case "SAge":
                        data.SAge = child.Value;
                        break;
                    case "EAge":
                        data.EAge = child.Value;
                        break;
                    // Dialy0 to Dialy3 and Ope0 to Ope3 each map to a property with the same
                    // digit. An element whose digit is outside 0 to 3 matches no case and is
                    // ignored.
                    case "Dialy0":
                        data.Dialy0 = child.Value;
                        break;
                    case "Dialy1":
                        data.Dialy1 = child.Value;
                        break;
                    case "Dialy2":
                        data.Dialy2 = child.Value;
                        break;
                    case "Dialy3":
                        data.Dialy3 = child.Value;
                        break;
                    case "Ope0":
                        data.Ope0 = child.Value;
                        break;
                    case "Ope1":
                        data.Ope1 = child.Value;
                        break;
                    case "Ope2":
                        data.Ope2 = child.Value;
                        break;
                    case "Ope3":
                        data.Ope3 = child.Value;
                        break;
                    // SChkTerm and EChkTerm go through StrToInt, while SChkVal and EChkVal go
                    // through StrToDecimal, so the term pair and the value pair accept different
                    // text.
                    case "SChkTerm":
                        data.SChkTerm = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "EChkTerm":
                        data.EChkTerm = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "SChkVal":
                        data.SChkVal = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "EChkVal":
                        data.EChkVal = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    // InOut, FacilitiesCD, DepTyp and DepCD are plain text. The same four cases
                    // recur in the pair, re-examination and TAT parsers below.
                    case "InOut":
                        data.InOut = child.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = child.Value;
                        break;
                    case "DepTyp":
                        data.DepTyp = child.Value;
                        break;
                    case "DepCD":
                        data.DepCD = child.Value;
                        break;
                    // The two Diff and two Ratio bounds are decimals. For example,
                    // <LowValRatio>0.8</LowValRatio> passes "0.8" to StrToDecimal and stores its
                    // result in LowValRatio.
                    case "LowValDiff":
                        data.LowValDiff = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "HighValDiff":
                        data.HighValDiff = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "LowValRatio":
                        data.LowValRatio = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "HighValRatio":
                        data.HighValRatio = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    // ChkVal and PastVal are stored as text without conversion, even though nearby
                    // bounds are decimals.
                    case "ChkVal":
                        data.ChkVal = child.Value;
                        break;
                    case "PastVal":
                        data.PastVal = child.Value;
                        break;
                    // The audit columns use the same integer and DateTime conversions as in
                    // ParseGLMstItemXml.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(child.Value);
                        break;
                    // MakeStaff is the last case, and no cross-field check follows the loop, so
                    // ranges such as SChkVal to EChkVal are not verified here.
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                }
            }
        }


        /// <summary>
        /// GM項目組合せチェックマスタXML解析処理
        /// </summary>
        internal static void ParseGLMstItemChkPairXml(CLStbXmlElement node, CLDataGLMstItemChkPair data)
        {

            // One pass over the children fills CLDataGLMstItemChkPair. As in the other methods,
            // absent elements leave their properties unchanged and repeated ones overwrite each
            // other.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // Unrecognised names fall through because there is no default branch.
                switch (child.Name)
                {
                    // ItemPairCD is copied as text. The same element name is also handled in
                    // ParseGLMstItemChkPairItemXml, but the two data objects are filled
                    // independently.
                    case "ItemPairCD":
                        data.ItemPairCD = child.Value;
                        break;
                    case "Can":
                        data.Can = child.Value;
                        break;
                    case "ItemPairNM":
                        data.ItemPairNM = child.Value;
                        break;
                    // The sex flags, ages and Dialy/Ope digits follow the same mapping as in
                    // ParseGLMstItemChkDeltaXml, all as text.
                    case "Male":
                        data.Male = child.Value;
                        break;
                    case "Female":
                        data.Female = child.Value;
                        break;
                    case "OtherSex":
                        data.OtherSex = child.Value;
                        break;
                    case "Unisex":
                        data.Unisex = child.Value;
                        break;
                    case "SAge":
                        data.SAge = child.Value;
                        break;
                    case "EAge":
                        data.EAge = child.Value;
                        break;
                    case "Dialy0":
                        data.Dialy0 = child.Value;
                        break;
                    case "Dialy1":
                        data.Dialy1 = child.Value;
                        break;
                    case "Dialy2":
                        data.Dialy2 = child.Value;
                        break;
                    case "Dialy3":
                        data.Dialy3 = child.Value;
                        break;
                    case "Ope0":
                        data.Ope0 = child.Value;
                        break;
                    case "Ope1":
                        data.Ope1 = child.Value;
                        break;
                    case "Ope2":
                        data.Ope2 = child.Value;
                        break;
                    case "Ope3":
                        data.Ope3 = child.Value;
                        break;
                    // CondItemCD and CondItemTyp are text, while CondHigh and CondLow below are
                    // decimals.
                    case "CondItemCD":
                        data.CondItemCD = child.Value;
                        break;
                    case "CondItemTyp":
                        data.CondItemTyp = child.Value;
                        break;
                    // CondHigh is listed before CondLow, but the order in the XML does not matter
                    // because each element is matched by name. Nothing checks that CondLow is not
                    // above CondHigh.
                    case "CondHigh":
                        data.CondHigh = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "CondLow":
                        data.CondLow = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "InOut":
                        data.InOut = child.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = child.Value;
                        break;
                    case "DepTyp":
                        data.DepTyp = child.Value;
                        break;
                    case "DepCD":
                        data.DepCD = child.Value;
                        break;
                    // JudgeTyp, WarnViewFlg and UnusualTyp are copied as text with no validation
                    // of their values.
                    case "JudgeTyp":
                        data.JudgeTyp = child.Value;
                        break;
                    case "WarnViewFlg":
                        data.WarnViewFlg = child.Value;
                        break;
                    case "UnusualTyp":
                        data.UnusualTyp = child.Value;
                        break;
                    // Infix and Postfix are stored exactly as given. This method does not parse or
                    // check their contents.
                    case "Infix":
                        data.Infix = child.Value;
                        break;
                    case "Postfix":
                        data.Postfix = child.Value;
                        break;
                    // High and Low are decimals via StrToDecimal, separate from CondHigh and
                    // CondLow above, and each pair is set only by its own element names.
                    case "High":
                        data.High = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "Low":
                        data.Low = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    // The audit conversions are the same as in the other methods.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(child.Value);
                        break;
                    // The last case. The loop adds nothing after the children are consumed, and
                    // the method returns with data partly or fully filled.
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// GM項目組合せチェック項目マスタXML解析処理
        /// </summary>
        internal static void ParseGLMstItemChkPairItemXml(CLStbXmlElement node, CLDataGLMstItemChkPairItem data)
        {

            // The same child walk fills CLDataGLMstItemChkPairItem, with no reset of properties
            // the node leaves out.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // Exact, case-sensitive name matching, and elements that match no case are
                // ignored.
                switch (child.Name)
                {
                    // ItemPairCD and ItemDis are copied as text. This method does not tie this
                    // object to a CLDataGLMstItemChkPair.
                    case "ItemPairCD":
                        data.ItemPairCD = child.Value;
                        break;
                    case "ItemDis":
                        data.ItemDis = child.Value;
                        break;
                    case "Can":
                        data.Can = child.Value;
                        break;
                    case "ItemCD":
                        data.ItemCD = child.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = child.Value;
                        break;
                    case "JudgeTyp":
                        data.JudgeTyp = child.Value;
                        break;
                    // RangeTyp is text, and High and Low below are decimals. As elsewhere, their
                    // relative order is not checked.
                    case "RangeTyp":
                        data.RangeTyp = child.Value;
                        break;
                    case "High":
                        data.High = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "Low":
                        data.Low = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    // LetterTyp is copied as text before the twenty result slots.
                    case "LetterTyp":
                        data.LetterTyp = child.Value;
                        break;
                    // Rslt01 to Rslt20 each map to the property with the same two-digit name. An
                    // element named Rslt1 would not match Rslt01 and would be dropped, and a
                    // twenty-first slot has no case.
                    case "Rslt01":
                        data.Rslt01 = child.Value;
                        break;
                    case "Rslt02":
                        data.Rslt02 = child.Value;
                        break;
                    case "Rslt03":
                        data.Rslt03 = child.Value;
                        break;
                    case "Rslt04":
                        data.Rslt04 = child.Value;
                        break;
                    case "Rslt05":
                        data.Rslt05 = child.Value;
                        break;
                    case "Rslt06":
                        data.Rslt06 = child.Value;
                        break;
                    case "Rslt07":
                        data.Rslt07 = child.Value;
                        break;
                    case "Rslt08":
                        data.Rslt08 = child.Value;
                        break;
                    case "Rslt09":
                        data.Rslt09 = child.Value;
                        break;
                    case "Rslt10":
                        data.Rslt10 = child.Value;
                        break;
                    case "Rslt11":
                        data.Rslt11 = child.Value;
                        break;
                    case "Rslt12":
                        data.Rslt12 = child.Value;
                        break;
                    case "Rslt13":
                        data.Rslt13 = child.Value;
                        break;
                    case "Rslt14":
                        data.Rslt14 = child.Value;
                        break;
                    case "Rslt15":
                        data.Rslt15 = child.Value;
                        break;
                    case "Rslt16":
                        data.Rslt16 = child.Value;
                        break;
                    case "Rslt17":
                        data.Rslt17 = child.Value;
                        break;
                    case "Rslt18":
                        data.Rslt18 = child.Value;
                        break;
                    case "Rslt19":
                        data.Rslt19 = child.Value;
                        break;
                    case "Rslt20":
                        data.Rslt20 = child.Value;
                        break;
                    // The audit conversions are the same as in the other methods.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(child.Value);
                        break;
                    // After MakeStaff the switch ends, and any remaining children are handled on
                    // later passes of the loop.
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                }
            }
        }


        /// <summary>
        /// GM項目再検マスタXML解析処理
        /// </summary>
        internal static void ParseGLMstItemChkReexmXml(CLStbXmlElement node, CLDataGLMstItemChkReexm data)
        {

            // The same child walk fills CLDataGLMstItemChkReexm, with absent elements leaving
            // properties unchanged.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // Names outside the case list are skipped silently.
                switch (child.Name)
                {
                    // The key columns ItemCD, MstKindCD and ChkTyp are text, and Priority is an
                    // integer, as in ParseGLMstItemChkDeltaXml.
                    case "ItemCD":
                        data.ItemCD = child.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = child.Value;
                        break;
                    case "ChkTyp":
                        data.ChkTyp = child.Value;
                        break;
                    case "Priority":
                        data.Priority = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "StartDT":
                        data.StartDT = child.Value;
                        break;
                    case "EndDT":
                        data.EndDT = child.Value;
                        break;
                    case "Can":
                        data.Can = child.Value;
                        break;
                    case "Male":
                        data.Male = child.Value;
                        break;
                    case "Female":
                        data.Female = child.Value;
                        break;
                    case "OtherSex":
                        data.OtherSex = child.Value;
                        break;
                    case "Unisex":
                        data.Unisex = child.Value;
                        break;
                    // SAge and EAge stay text here as well, with no numeric conversion in this
                    // method.
                    case "SAge":
                        data.SAge = child.Value;
                        break;
                    case "EAge":
                        data.EAge = child.Value;
                        break;
                    case "Dialy0":
                        data.Dialy0 = child.Value;
                        break;
                    case "Dialy1":
                        data.Dialy1 = child.Value;
                        break;
                    case "Dialy2":
                        data.Dialy2 = child.Value;
                        break;
                    case "Dialy3":
                        data.Dialy3 = child.Value;
                        break;
                    case "Ope0":
                        data.Ope0 = child.Value;
                        break;
                    case "Ope1":
                        data.Ope1 = child.Value;
                        break;
                    case "Ope2":
                        data.Ope2 = child.Value;
                        break;
                    case "Ope3":
                        data.Ope3 = child.Value;
                        break;
                    // The term bounds are integers and the value bounds are decimals, with the
                    // same split as in the previous-value parser.
                    case "SChkTerm":
                        data.SChkTerm = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "EChkTerm":
                        data.EChkTerm = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "SChkVal":
                        data.SChkVal = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "EChkVal":
                        data.EChkVal = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "InOut":
                        data.InOut = child.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = child.Value;
                        break;
                    case "DepTyp":
                        data.DepTyp = child.Value;
                        break;
                    case "DepCD":
                        data.DepCD = child.Value;
                        break;
                    // The Diff and Ratio bounds are decimals via StrToDecimal. Their relation to
                    // each other is not checked here.
                    case "LowValDiff":
                        data.LowValDiff = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "HighValDiff":
                        data.HighValDiff = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "LowValRatio":
                        data.LowValRatio = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "HighValRatio":
                        data.HighValRatio = CLStbCnv.StrToDecimal(child.Value);
                        break;
                    case "ChkVal":
                        data.ChkVal = child.Value;
                        break;
                    // Apart from ReexmVal in place of PastVal, the element set and conversions
                    // match ParseGLMstItemChkDeltaXml, so a change to a shared column has to be
                    // repeated in both methods to keep them aligned.
                    case "ReexmVal":
                        data.ReexmVal = child.Value;
                        break;
                    // The audit conversions are the same as in the other methods.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(child.Value);
                        break;
                    // The last case, and no post-loop processing follows.
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                }
            }
        }


        /// <summary>
        /// GM項目ＴＡＴマスタXML解析処理
        /// </summary>
        internal static void ParseGLMstItemChkTATXml(CLStbXmlElement node, CLDataGLMstItemChkTAT data)
        {

            // The same child walk fills CLDataGLMstItemChkTAT, leaving unmentioned properties as
            // the caller left them.
            foreach (CLStbXmlElement child in node.GetChildNodes())
            {
                // Case-sensitive matching with no default, so misspelled elements vanish without
                // notice.
                switch (child.Name)
                {
                    // ItemCD and MstKindCD are text and Priority is an integer, the same as in the
                    // check parsers above.
                    case "ItemCD":
                        data.ItemCD = child.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = child.Value;
                        break;
                    case "Priority":
                        data.Priority = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "StartDT":
                        data.StartDT = child.Value;
                        break;
                    case "EndDT":
                        data.EndDT = child.Value;
                        break;
                    case "Can":
                        data.Can = child.Value;
                        break;
                    // Emg, Asp, Rtn and Reserve are four separate text properties, copied
                    // unchanged.
                    case "Emg":
                        data.Emg = child.Value;
                        break;
                    case "Asp":
                        data.Asp = child.Value;
                        break;
                    case "Rtn":
                        data.Rtn = child.Value;
                        break;
                    case "Reserve":
                        data.Reserve = child.Value;
                        break;
                    // InOut, FacilitiesCD, DepTyp and DepCD use the same text mapping as in the
                    // other check parsers.
                    case "InOut":
                        data.InOut = child.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = child.Value;
                        break;
                    case "DepTyp":
                        data.DepTyp = child.Value;
                        break;
                    case "DepCD":
                        data.DepCD = child.Value;
                        break;
                    // CalendarTyp is copied as text with no check of its value.
                    case "CalendarTyp":
                        data.CalendarTyp = child.Value;
                        break;
                    // StartTM and EndTM stay strings rather than going through StrToDateTime, so
                    // their format is whatever the XML holds.
                    case "StartTM":
                        data.StartTM = child.Value;
                        break;
                    case "EndTM":
                        data.EndTM = child.Value;
                        break;
                    // StartTATTyp, EndTATTyp and EndTATKeyCD are copied as text.
                    case "StartTATTyp":
                        data.StartTATTyp = child.Value;
                        break;
                    case "EndTATTyp":
                        data.EndTATTyp = child.Value;
                        break;
                    case "EndTATKeyCD":
                        data.EndTATKeyCD = child.Value;
                        break;
                    // NormalTM, WarnTM and LimitTM are integers via StrToInt. Nothing here checks
                    // that they rise in that order.
                    case "NormalTM":
                        data.NormalTM = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "WarnTM":
                        data.WarnTM = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "LimitTM":
                        data.LimitTM = CLStbCnv.StrToInt(child.Value);
                        break;
                    // The audit conversions are the same as in every other method in this class.
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(child.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(child.Value);
                        break;
                    // The last case. When the loop ends, data holds the converted values of every
                    // recognised child it saw.
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(child.Value);
                        break;
                }
            }
        }

    }
}
