/*
 * Copies the child elements of one XML element into a caller-supplied data object, with one static
 * method per table-specific data class. Every method runs the same loop: it walks the element's
 * children and switches on each child's name. On a match it stores the child's text in the
 * matching property, either as-is or after converting it through CLStbCnv to an int, decimal or
 * DateTime. The methods share no state and need no call order, and they read no element they do
 * not name. Properties whose element is absent keep whatever value the data object held before the
 * call.
 */
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using Talnovan.LRP.STB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    #region "class CLTrzUpAnyTblUtil"

    /// <summary>
    /// 任意検体検査マスタ関連テーブル更新ユーティリティのクラス。
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        #region "[メソッド] GLMstItemChkVal専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 検査項目チェック値設定マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 検査項目チェック値設定マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstItemChkValXml(CLStbXmlElement node , CLDataGLMstItemChkVal data)
        {
            // Each child is handled once, in the order GetChildNodes returns them, and data is
            // changed in place. If the same element name appears twice, the later child overwrites
            // the earlier value. If there are no children, the method returns without touching
            // data.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // A C# string switch compares whole names exactly and with case, so "itemcd" or
                // "ItemCD " match nothing. There is no default branch, so unknown names are
                // skipped silently, and a null name also falls through every case.
                switch (e.Name)
                {
                    // Text properties take e.Value as given, with no trimming, padding or length
                    // check at this point.
                    case "ItemCD" :
                        data.ItemCD = e.Value;
                        break;
                    case "MstKindCD" :
                        data.MstKindCD = e.Value;
                        break;
                    // Priority is one of the few fields here passed through CLStbCnv.StrToInt; for
                    // <Priority>3</Priority> the text "3" is handed over and whatever StrToInt
                    // returns is stored.
                    case "Priority" :
                        data.Priority = CLStbCnv.StrToInt(e.Value);
                        break;
                    // StartDT and EndDT stay as raw strings, unlike UpDTTM and MakeDTTM further
                    // down, which go through StrToDateTime. Their format is therefore not checked
                    // or normalised by this method.
                    case "StartDT" :
                        data.StartDT = e.Value;
                        break;
                    case "EndDT" :
                        data.EndDT = e.Value;
                        break;
                    case "Can" :
                        data.Can = e.Value;
                        break;
                    // Male, Female, OtherSex and Unisex are four separate elements, each copied to
                    // its own string property; nothing here makes them agree with each other.
                    case "Male" :
                        data.Male = e.Value;
                        break;
                    case "Female" :
                        data.Female = e.Value;
                        break;
                    case "OtherSex" :
                        data.OtherSex = e.Value;
                        break;
                    case "Unisex" :
                        data.Unisex = e.Value;
                        break;
                    // SAge and EAge are stored as text with no numeric conversion, unlike
                    // Priority, so their content reaches the data object exactly as it was
                    // written.
                    case "SAge" :
                        data.SAge = e.Value;
                        break;
                    case "EAge" :
                        data.EAge = e.Value;
                        break;
                    // Dialy0 to Dialy3 and Ope0 to Ope3 each need their own element whose name
                    // ends in the exact digit; a missing one leaves that property unchanged.
                    case "Dialy0" :
                        data.Dialy0 = e.Value;
                        break;
                    case "Dialy1" :
                        data.Dialy1 = e.Value;
                        break;
                    case "Dialy2" :
                        data.Dialy2 = e.Value;
                        break;
                    case "Dialy3" :
                        data.Dialy3 = e.Value;
                        break;
                    case "Ope0" :
                        data.Ope0 = e.Value;
                        break;
                    case "Ope1" :
                        data.Ope1 = e.Value;
                        break;
                    case "Ope2" :
                        data.Ope2 = e.Value;
                        break;
                    case "Ope3" :
                        data.Ope3 = e.Value;
                        break;
                    case "InOut" :
                        data.InOut = e.Value;
                        break;
                    case "FacilitiesCD" :
                        data.FacilitiesCD = e.Value;
                        break;
                    case "DepTyp" :
                        data.DepTyp = e.Value;
                        break;
                    case "DepCD" :
                        data.DepCD = e.Value;
                        break;
                    // The HL, Warn and Panic groups have the same five-element shape: LowVal,
                    // LowCond, HighVal, HighCond and ChkVal. Only the two Val elements go through
                    // StrToDecimal; the Cond and ChkVal elements stay strings.
                    case "HLLowVal" :
                        data.HLLowVal = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "HLLowCond" :
                        data.HLLowCond = e.Value;
                        break;
                    case "HLHighVal" :
                        data.HLHighVal = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "HLHighCond" :
                        data.HLHighCond = e.Value;
                        break;
                    case "HLChkVal" :
                        data.HLChkVal = e.Value;
                        break;
                    // The Warn group repeats the HL layout: WarnLowVal and WarnHighVal become
                    // decimals, and WarnLowCond, WarnHighCond and WarnChkVal are copied as text.
                    case "WarnLowVal" :
                        data.WarnLowVal = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "WarnLowCond" :
                        data.WarnLowCond = e.Value;
                        break;
                    case "WarnHighVal" :
                        data.WarnHighVal = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "WarnHighCond" :
                        data.WarnHighCond = e.Value;
                        break;
                    case "WarnChkVal" :
                        data.WarnChkVal = e.Value;
                        break;
                    // The Panic group follows the same rule: PanicLowVal and PanicHighVal are
                    // converted to decimal, and the condition and check elements keep their text.
                    case "PanicLowVal" :
                        data.PanicLowVal = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "PanicLowCond" :
                        data.PanicLowCond = e.Value;
                        break;
                    case "PanicHighVal" :
                        data.PanicHighVal = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "PanicHighCond" :
                        data.PanicHighCond = e.Value;
                        break;
                    case "PanicChkVal" :
                        data.PanicChkVal = e.Value;
                        break;
                    // PrnHL is copied as a plain string and has no numeric conversion.
                    case "PrnHL" :
                        data.PrnHL = e.Value;
                        break;
                    // UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff close the
                    // switch in every method of this file. They are converted the same way in
                    // each: the two DTTM elements to DateTime and the other five to int.
                    case "UpSeq" :
                        data.UpSeq = CLStbCnv.StrToInt(e.Value);
                        break;
                    // UpDTTM is turned into a DateTime by CLStbCnv.StrToDateTime, so its accepted
                    // text format is whatever that converter accepts.
                    case "UpDTTM" :
                        data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "UpPC" :
                        data.UpPC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "UpStaff" :
                        data.UpStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeDTTM" :
                        data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
                        break;
                    case "MakePC" :
                        data.MakePC = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "MakeStaff" :
                        data.MakeStaff = CLStbCnv.StrToInt(e.Value);
                        break;
                }
            }
        }

        #endregion

        #region "[メソッド] GLMstItemConv専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 検査項目換算マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 検査項目換算マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstItemConvXml(CLStbXmlElement node , CLDataGLMstItemConv data)
        {
            // The same loop as the other parsers: children are read in order, a later duplicate
            // name overwrites an earlier one, and absent elements leave data untouched.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Names must match exactly; any element not listed, including a differently cased
                // one, is ignored.
                switch (e.Name)
                {
                    case "ItemCD" :
                        data.ItemCD = e.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = e.Value;
                        break;
                    // ItemConvTyp is kept as a string here. ParseGLMstItemConvTypXml reads an
                    // element of the same name, also as a string, into its own data class.
                    case "ItemConvTyp":
                        data.ItemConvTyp = e.Value;
                        break;
                    case "StartDT":
                        data.StartDT = e.Value;
                        break;
                    case "EndDT":
                        data.EndDT = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // ConvCD1 to ConvCD5 are five distinct elements. The switch compares whole
                    // names, so "ConvCD1" never matches "ConvCD10" or the reverse.
                    case "ConvCD1" :
                        data.ConvCD1 = e.Value;
                        break;
                    case "ConvCD2":
                        data.ConvCD2 = e.Value;
                        break;
                    case "ConvCD3":
                        data.ConvCD3 = e.Value;
                        break;
                    case "ConvCD4":
                        data.ConvCD4 = e.Value;
                        break;
                    case "ConvCD5":
                        data.ConvCD5 = e.Value;
                        break;
                    // The Lbl, Arr and Rslt elements come in His, HisOnl and AddItem variants,
                    // each stored as its own string property. The AddItem result element is named
                    // HisAddItemRslt and must be sent under that exact name.
                    case "HisLbl":
                        data.HisLbl = e.Value;
                        break;
                    case "HisOnlLbl":
                        data.HisOnlLbl = e.Value;
                        break;
                    case "AddItemLbl":
                        data.AddItemLbl = e.Value;
                        break;
                    case "HisArr":
                        data.HisArr = e.Value;
                        break;
                    case "HisOnlArr":
                        data.HisOnlArr = e.Value;
                        break;
                    case "AddItemArr":
                        data.AddItemArr = e.Value;
                        break;
                    case "HisRslt":
                        data.HisRslt = e.Value;
                        break;
                    case "HisOnlRslt":
                        data.HisOnlRslt = e.Value;
                        break;
                    case "HisAddItemRslt":
                        data.HisAddItemRslt = e.Value;
                        break;
                    // RsltSndCond, HisAddInfo and ItemGrCD are plain text, so every value in this
                    // method apart from the seven closing elements stays a string.
                    case "RsltSndCond" :
                        data.RsltSndCond = e.Value;
                        break;
                    case "HisAddInfo":
                        data.HisAddInfo = e.Value;
                        break;
                    case "ItemGrCD":
                        data.ItemGrCD = e.Value;
                        break;
                    // The seven closing elements are converted exactly as in every other parser in
                    // this file.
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

        #endregion

        #region "[メソッド] GLMstItemConvTyp専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 検査項目換算区分専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 検査項目換算区分専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstItemConvTypXml(CLStbXmlElement node , CLDataGLMstItemConvTyp data)
        {
            // Same loop pattern: one pass over the children, last duplicate wins, and unmatched or
            // absent names leave data unchanged.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Exact, case-sensitive name matching with no default branch.
                switch (e.Name)
                {
                    // ItemConvTyp is stored as a string, the same way the item conversion parser
                    // stores it.
                    case "ItemConvTyp":
                        data.ItemConvTyp = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "ConvTypNM":
                        data.ConvTypNM = e.Value;
                        break;
                    // CD1Use to CD5Use and CD1NM to CD5NM are kept as text, one property per
                    // numbered element.
                    case "CD1Use":
                        data.CD1Use = e.Value;
                        break;
                    case "CD2Use":
                        data.CD2Use = e.Value;
                        break;
                    case "CD3Use":
                        data.CD3Use = e.Value;
                        break;
                    case "CD4Use":
                        data.CD4Use = e.Value;
                        break;
                    case "CD5Use":
                        data.CD5Use = e.Value;
                        break;
                    case "CD1NM":
                        data.CD1NM = e.Value;
                        break;
                    case "CD2NM":
                        data.CD2NM = e.Value;
                        break;
                    case "CD3NM":
                        data.CD3NM = e.Value;
                        break;
                    case "CD4NM":
                        data.CD4NM = e.Value;
                        break;
                    case "CD5NM":
                        data.CD5NM = e.Value;
                        break;
                    // Only the CDnLen elements are converted, each through StrToInt. For
                    // <CD3Len>8</CD3Len>, the text "8" goes to StrToInt and its result lands in
                    // CD3Len, while CD1Len, CD2Len, CD4Len and CD5Len stay as they were.
                    case "CD1Len":
                        data.CD1Len = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "CD2Len":
                        data.CD2Len = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "CD3Len":
                        data.CD3Len = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "CD4Len":
                        data.CD4Len = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "CD5Len":
                        data.CD5Len = CLStbCnv.StrToInt(e.Value);
                        break;
                    // The seven closing elements follow, converted as in the other methods.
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

        #endregion

        #region "[メソッド] GLMstItemRsltConv専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 検査項目T-結果換算マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 検査項目T-結果換算マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstItemRsltConvXml(CLStbXmlElement node , CLDataGLMstItemRsltConv data)
        {
            // Same loop pattern: children are visited in order, data is filled in place, and only
            // the names listed below are read.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // A string switch with exact, case-sensitive matching; unknown or null names fall
                // through with no effect.
                switch (e.Name)
                {
                    case "ItemCD" :
                        data.ItemCD = e.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = e.Value;
                        break;
                    // Priority is converted by StrToInt here too; StartDT and EndDT, as in the
                    // check-value parser, stay strings.
                    case "Priority":
                        data.Priority = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "StartDT":
                        data.StartDT = e.Value;
                        break;
                    case "EndDT":
                        data.EndDT = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // The block from Male to DepCD has the same element names and string handling
                    // as in ParseGLMstItemChkValXml.
                    case "Male":
                        data.Male = e.Value;
                        break;
                    case "Female":
                        data.Female = e.Value;
                        break;
                    case "OtherSex":
                        data.OtherSex = e.Value;
                        break;
                    case "Unisex":
                        data.Unisex = e.Value;
                        break;
                    case "SAge":
                        data.SAge = e.Value;
                        break;
                    case "EAge":
                        data.EAge = e.Value;
                        break;
                    case "Dialy0":
                        data.Dialy0 = e.Value;
                        break;
                    case "Dialy1":
                        data.Dialy1 = e.Value;
                        break;
                    case "Dialy2":
                        data.Dialy2 = e.Value;
                        break;
                    case "Dialy3":
                        data.Dialy3 = e.Value;
                        break;
                    case "Ope0":
                        data.Ope0 = e.Value;
                        break;
                    case "Ope1":
                        data.Ope1 = e.Value;
                        break;
                    case "Ope2":
                        data.Ope2 = e.Value;
                        break;
                    case "Ope3":
                        data.Ope3 = e.Value;
                        break;
                    case "InOut":
                        data.InOut = e.Value;
                        break;
                    case "FacilitiesCD":
                        data.FacilitiesCD = e.Value;
                        break;
                    case "DepTyp":
                        data.DepTyp = e.Value;
                        break;
                    case "DepCD":
                        data.DepCD = e.Value;
                        break;
                    // Timing, DstItemCD, DstKindCD, JudgeTyp and Rslt01 are copied as plain
                    // strings.
                    case "Timing":
                        data.Timing = e.Value;
                        break;
                    case "DstItemCD":
                        data.DstItemCD = e.Value;
                        break;
                    case "DstKindCD":
                        data.DstKindCD = e.Value;
                        break;
                    case "JudgeTyp":
                        data.JudgeTyp = e.Value;
                        break;
                    case "Rslt01":
                        data.Rslt01 = e.Value;
                        break;
                    // High and Low are the only decimal fields in this method, both via
                    // StrToDecimal. Cases listed High before Low have no effect on the result; the
                    // XML's child order decides when each is set.
                    case "High":
                        data.High = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Low":
                        data.Low = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "ConvPtn":
                        data.ConvPtn = e.Value;
                        break;
                    // Rslt is kept as text, while the separate RsltCD element goes through
                    // StrToInt; a <RsltCD> element never fills Rslt, because names must match in
                    // full.
                    case "Rslt" :
                        data.Rslt = e.Value;
                        break;
                    case "RsltCD" :
                        data.RsltCD = CLStbCnv.StrToInt(e.Value);
                        break;
                    // AddComCD1Conv and AddComCD1 are separate elements, as are the CD2 pair, so
                    // each flag and code must be sent under its own name.
                    case "AddComCD1Conv":
                        data.AddComCD1Conv = e.Value;
                        break;
                    case "AddComCD1":
                        data.AddComCD1 = e.Value;
                        break;
                    case "AddComCD2Conv":
                        data.AddComCD2Conv = e.Value;
                        break;
                    case "AddComCD2":
                        data.AddComCD2 = e.Value;
                        break;
                    // The seven closing elements are converted as in every other parser here.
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

        #endregion

        #region "[メソッド] GLMstItemValidGr専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 検査項目有効限界マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 検査項目有効限界マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstItemValidGrXml(CLStbXmlElement node , CLDataGLMstItemValidGr data)
        {
            // Same loop pattern over the child elements; data is changed in place and absent
            // elements leave it unchanged.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Exact name matching; any element other than the eleven listed below is ignored.
                switch (e.Name)
                {
                    // ValidItemCD and ValidMstKindCD are kept apart from ItemCD and MstKindCD,
                    // giving two code pairs in one record, all stored as strings.
                    case "ValidItemCD":
                        data.ValidItemCD = e.Value;
                        break;
                    case "ValidMstKindCD":
                        data.ValidMstKindCD = e.Value;
                        break;
                    case "ItemCD" :
                        data.ItemCD = e.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = e.Value;
                        break;
                    case "Can" :
                        data.Can = e.Value;
                        break;
                    // The seven closing elements follow, with the usual int and DateTime
                    // conversions.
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

        #endregion

        #region "[メソッド] GLMstKind専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 任意検体検査種別マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 任意検体検査種別マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstKindXml(CLStbXmlElement node , CLDataGLMstKind data)
        {
            // Same loop pattern; only the thirteen element names below are read.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Exact, case-sensitive matching with no default branch.
                switch (e.Name)
                {
                    case "KindCD":
                        data.KindCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    // KindANM, KindPNM and KindFNM are three distinct name elements, each copied
                    // as text; KindGrCD is also text.
                    case "KindANM":
                        data.KindANM = e.Value;
                        break;
                    case "KindPNM":
                        data.KindPNM = e.Value;
                        break;
                    case "KindFNM":
                        data.KindFNM = e.Value;
                        break;
                    case "KindGrCD":
                        data.KindGrCD = e.Value;
                        break;
                    // The seven closing elements are converted as in the other parsers.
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

        #endregion

        #region "[メソッド] GLMstKindGr専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 任意検体検査種別グループマスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 任意検体検査種別グループマスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstKindGrXml(CLStbXmlElement node , CLDataGLMstKindGr data)
        {
            // Same loop pattern; apart from the seven closing elements, this parser reads only
            // three names.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Names must match exactly; others are skipped.
                switch (e.Name)
                {
                    // KindGrCD, Can and KindGrNM are stored as strings.
                    case "KindGrCD":
                        data.KindGrCD = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "KindGrNM":
                        data.KindGrNM = e.Value;
                        break;
                    // The seven closing elements are converted as in every method here.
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

        #endregion

        #region "[メソッド] GLMstMathItem専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 演算子検査項目マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 演算子検査項目マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstMathItemXml(CLStbXmlElement node , CLDataGLMstMathItem data)
        {
            // Same loop pattern: one pass in child order, with later duplicates overwriting
            // earlier ones.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // Exact, case-sensitive matching; unlisted names change nothing.
                switch (e.Name)
                {
                    // MathItemCD and MathMstKindCD are separate from the ItemCD and MstKindCD pair
                    // read further down, and all four are strings.
                    case "MathItemCD":
                        data.MathItemCD = e.Value;
                        break;
                    case "MathMstKindCD":
                        data.MathMstKindCD = e.Value;
                        break;
                    case "ItemDis" :
                        data.ItemDis = e.Value;
                        break;
                    case "StartDT":
                        data.StartDT = e.Value;
                        break;
                    case "EndDT":
                        data.EndDT = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "ItemCD" :
                        data.ItemCD = e.Value;
                        break;
                    case "MstKindCD":
                        data.MstKindCD = e.Value;
                        break;
                    // Infix and Postfix are both copied as raw text; this method does not derive
                    // one from the other or check that they agree.
                    case "Infix":
                        data.Infix = e.Value;
                        break;
                    case "Postfix":
                        data.Postfix = e.Value;
                        break;
                    case "DefectA":
                        data.DefectA = e.Value;
                        break;
                    case "DefectB":
                        data.DefectB = e.Value;
                        break;
                    // DefectRsltCD is the only field besides the closing seven that goes through
                    // StrToInt; DefectA, DefectB, FloatComCalc and ChkPtn stay strings.
                    case "DefectRsltCD":
                        data.DefectRsltCD = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "FloatComCalc":
                        data.FloatComCalc = e.Value;
                        break;
                    case "ChkPtn":
                        data.ChkPtn = e.Value;
                        break;
                    // The seven closing elements are converted as in the other parsers.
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

        #endregion

        #region "[メソッド] GLMstPrice専用：XML文字列解析処理"

        /// <summary>
        /// XML文字列を解析して任意検体検査マスタ 丸め設定マスタ専用のデータクラスオブジェクトにセットします。
        /// </summary>
        /// <param name="node">[in] XMLのエレメントノード</param>
        /// <param name="data">[out] 任意検体検査マスタ 丸め設定マスタ専用データクラス</param>
        /// <remarks><para>呼出し条件：なし</para></remarks>
        internal static void ParseGLMstPriceXml(CLStbXmlElement node , CLDataGLMstPrice data)
        {
            // Same loop pattern; the numbered elements below each need their own child, and
            // missing ones leave the matching property untouched.
            foreach (CLStbXmlElement e in node.GetChildNodes())
            {
                // The string switch matches whole names, so "ItemCnt10" reaches only its own case
                // and never ItemCnt1.
                switch (e.Name)
                {
                    // RndCD, StartDT, EndDT, Can and the three Rnd name elements are copied as
                    // text.
                    case "RndCD":
                        data.RndCD = e.Value;
                        break;
                    case "StartDT":
                        data.StartDT = e.Value;
                        break;
                    case "EndDT":
                        data.EndDT = e.Value;
                        break;
                    case "Can":
                        data.Can = e.Value;
                        break;
                    case "RndANM":
                        data.RndANM = e.Value;
                        break;
                    case "RndPNM":
                        data.RndPNM = e.Value;
                        break;
                    case "RndFNM":
                        data.RndFNM = e.Value;
                        break;
                    // ItemCnt1 to ItemCnt10 are each converted by StrToInt into their own
                    // property.
                    case "ItemCnt1":
                        data.ItemCnt1 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt2":
                        data.ItemCnt2 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt3":
                        data.ItemCnt3 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt4":
                        data.ItemCnt4 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt5":
                        data.ItemCnt5 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt6":
                        data.ItemCnt6 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt7":
                        data.ItemCnt7 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt8":
                        data.ItemCnt8 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt9":
                        data.ItemCnt9 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "ItemCnt10":
                        data.ItemCnt10 = CLStbCnv.StrToInt(e.Value);
                        break;
                    // Price1 to Price10 also go through StrToInt, so they are whole numbers,
                    // unlike the Cost elements that follow.
                    case "Price1":
                        data.Price1 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price2":
                        data.Price2 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price3":
                        data.Price3 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price4":
                        data.Price4 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price5":
                        data.Price5 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price6":
                        data.Price6 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price7":
                        data.Price7 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price8":
                        data.Price8 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price9":
                        data.Price9 = CLStbCnv.StrToInt(e.Value);
                        break;
                    case "Price10":
                        data.Price10 = CLStbCnv.StrToInt(e.Value);
                        break;
                    // Cost1 to Cost10 go through StrToDecimal. For <Cost2>12.5</Cost2>, the text
                    // "12.5" goes to StrToDecimal and its result is stored in Cost2, while Price2
                    // is set only by its own element.
                    case "Cost1":
                        data.Cost1 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost2":
                        data.Cost2 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost3":
                        data.Cost3 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost4":
                        data.Cost4 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost5":
                        data.Cost5 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost6":
                        data.Cost6 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost7":
                        data.Cost7 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost8":
                        data.Cost8 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost9":
                        data.Cost9 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    case "Cost10":
                        data.Cost10 = CLStbCnv.StrToDecimal(e.Value);
                        break;
                    // The seven closing elements end this parser, converted as in all the others.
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

        #endregion
    }

    #endregion
}
