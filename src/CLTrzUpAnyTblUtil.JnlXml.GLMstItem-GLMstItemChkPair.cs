/*
 * Builds journal XML for three master-table records (CLDataGLMstItem, CLDataGLMstItemChkDelta and
 * CLDataGLMstItemChkPair) by adding one child element per column to a node the caller supplies.
 * Each private static writer switches on the mode string. Mode "2" writes the identifying columns
 * plus Can and UpSeq, and mode "3" writes the identifying columns plus UpSeq. Any other mode
 * writes every column, and adds the update time, PC and staff columns only when
 * DBDEFExtension.IsDBDEF accepts the mode. The writers share no state and only append to the node
 * they are given, so calling them several times on one node adds more children each time.
 */
using System;
using Talnovan.LRP.BC;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;
using Talnovan.LRP.CheckDigit;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// DATA更新 (GL)有効テーブル関連ユーティリティ
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
		//(GL)検査項目マスタ
		#region 
		private static void WriteAnyTblJnlXmlGLMstItem(CLStbXmlElement node, string mode, CLDataGLMstItem tbl) {
            // The mode is matched as an exact string against "2" and "3". A value such as " 2",
            // "02" or null matches neither case and falls through to the full-row default branch.
            switch (mode) {
                // Mode "2" makes five AddChildNode calls: ItemCD, MstKindCD and StartDT as the
                // identifying columns, then Can, then UpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UpSeq is passed through StbCnvToString before it reaches the CLStbXmlElement
                    // constructor, while the identifying columns are passed as they stand. UpSeq
                    // is the last column written in every branch of all three writers, coming just
                    // before the optional update columns.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" is mode "2" without Can, so it makes four calls: ItemCD, MstKindCD,
                // StartDT and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The default branch writes the whole row. It makes 98 calls from ItemCD through
                // UpSeq, or 101 when IsDBDEF also admits the three update columns. A column added
                // to or removed from CLDataGLMstItem appears in the journal only if it is added or
                // removed here as well.
                default:
                    // The identifying columns are written first, in the same order as in the "2"
                    // and "3" branches, so all three branches start with the same three calls.
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Delegate", tbl.Delegate));
                    node.AddChildNode(new CLStbXmlElement("ItemANM", tbl.ItemANM));
                    node.AddChildNode(new CLStbXmlElement("ItemPNM", tbl.ItemPNM));
                    node.AddChildNode(new CLStbXmlElement("ItemFNM", tbl.ItemFNM));
                    node.AddChildNode(new CLStbXmlElement("ItemSNM", tbl.ItemSNM));
                    node.AddChildNode(new CLStbXmlElement("ItemTyp", tbl.ItemTyp));
                    node.AddChildNode(new CLStbXmlElement("ItemChkTyp", tbl.ItemChkTyp));
                    node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
                    node.AddChildNode(new CLStbXmlElement("FieldCD", tbl.FieldCD));
                    node.AddChildNode(new CLStbXmlElement("TitleItemCD", tbl.TitleItemCD));
                    node.AddChildNode(new CLStbXmlElement("ViewSeq", tbl.ViewSeq));
                    node.AddChildNode(new CLStbXmlElement("ValidLv", tbl.ValidLv));
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    node.AddChildNode(new CLStbXmlElement("ContCD1", tbl.ContCD1));
                    node.AddChildNode(new CLStbXmlElement("ContCD2", tbl.ContCD2));
                    node.AddChildNode(new CLStbXmlElement("ContCDEmg", tbl.ContCDEmg));
                    node.AddChildNode(new CLStbXmlElement("ContCDAsp", tbl.ContCDAsp));
                    node.AddChildNode(new CLStbXmlElement("ContCDOvt", tbl.ContCDOvt));
                    node.AddChildNode(new CLStbXmlElement("ContCDEx", tbl.ContCDEx));
                    node.AddChildNode(new CLStbXmlElement("ContCDBaby", tbl.ContCDBaby));
                    node.AddChildNode(new CLStbXmlElement("ContCDDialy", tbl.ContCDDialy));
                    node.AddChildNode(new CLStbXmlElement("LblCom", tbl.LblCom));
                    node.AddChildNode(new CLStbXmlElement("LblCom1", tbl.LblCom1));
                    node.AddChildNode(new CLStbXmlElement("LblCom2", tbl.LblCom2));
                    node.AddChildNode(new CLStbXmlElement("StoCom", tbl.StoCom));
                    // Columns wrapped in StbCnvToString, such as PickVol and the two DispVol
                    // columns, are converted to text here. Other columns are handed straight to
                    // the constructor. If a column's type changes, the conversion may need to be
                    // added or removed for that line.
                    node.AddChildNode(new CLStbXmlElement("PickVol", tbl.PickVol.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DispVol1", tbl.DispVol1.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DispVol2", tbl.DispVol2.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PickRnd", tbl.PickRnd));
                    node.AddChildNode(new CLStbXmlElement("DispRndFlg1", tbl.DispRndFlg1));
                    node.AddChildNode(new CLStbXmlElement("DispRndFlg2", tbl.DispRndFlg2));
                    node.AddChildNode(new CLStbXmlElement("LoadGr", tbl.LoadGr));
                    node.AddChildNode(new CLStbXmlElement("HisAddInfo", tbl.HisAddInfo));
                    node.AddChildNode(new CLStbXmlElement("TrustCngFlg", tbl.TrustCngFlg));
                    node.AddChildNode(new CLStbXmlElement("DefTrustFlg", tbl.DefTrustFlg));
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("TrustStatsFlg", tbl.TrustStatsFlg));
                    node.AddChildNode(new CLStbXmlElement("OdrRtn", tbl.OdrRtn));
                    node.AddChildNode(new CLStbXmlElement("OdrAsp", tbl.OdrAsp));
                    node.AddChildNode(new CLStbXmlElement("OdrEmg", tbl.OdrEmg));
                    node.AddChildNode(new CLStbXmlElement("OdrOvt", tbl.OdrOvt));
                    node.AddChildNode(new CLStbXmlElement("Stats", tbl.Stats));
                    // The four Lmt columns follow the same Rtn, Asp, Emg, Ovt order as the four
                    // Odr columns just above, and each one is converted with StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("LmtRtn", tbl.LmtRtn.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("LmtAsp", tbl.LmtAsp.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("LmtEmg", tbl.LmtEmg.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("LmtOvt", tbl.LmtOvt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RsltInpFlg", tbl.RsltInpFlg));
                    node.AddChildNode(new CLStbXmlElement("RsltEmpty", tbl.RsltEmpty));
                    node.AddChildNode(new CLStbXmlElement("RsltLen", tbl.RsltLen.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RsltFmt", tbl.RsltFmt));
                    node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AddComGrCD1", tbl.AddComGrCD1.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AddComGrCD2", tbl.AddComGrCD2.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DeciRslt", tbl.DeciRslt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DeciQC", tbl.DeciQC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DeciRnd", tbl.DeciRnd));
                    node.AddChildNode(new CLStbXmlElement("LR", tbl.LR));
                    node.AddChildNode(new CLStbXmlElement("UnitCD", tbl.UnitCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DefRsltFlg", tbl.DefRsltFlg));
                    node.AddChildNode(new CLStbXmlElement("DefRslt", tbl.DefRslt));
                    node.AddChildNode(new CLStbXmlElement("DefRsltCD", tbl.DefRsltCD.StbCnvToString()));
                    // ChkLvTyp and ChkLv are passed as they are. The eight Chk…Lv columns after
                    // them, from ChkStdLv to ChkExLv, are each converted with StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("ChkLvTyp", tbl.ChkLvTyp));
                    node.AddChildNode(new CLStbXmlElement("ChkLv", tbl.ChkLv));
                    node.AddChildNode(new CLStbXmlElement("ChkStdLv", tbl.ChkStdLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkWarnLv", tbl.ChkWarnLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkPanicLv", tbl.ChkPanicLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkPastLv", tbl.ChkPastLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkPairLv", tbl.ChkPairLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkReexmLv", tbl.ChkReexmLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkZoneLv", tbl.ChkZoneLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkExLv", tbl.ChkExLv.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SDCSD", tbl.SDCSD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UnusualJudge", tbl.UnusualJudge));
                    node.AddChildNode(new CLStbXmlElement("PastKindFlg", tbl.PastKindFlg));
                    node.AddChildNode(new CLStbXmlElement("PastDialyFlg", tbl.PastDialyFlg));
                    node.AddChildNode(new CLStbXmlElement("PastOpeFlg", tbl.PastOpeFlg));
                    node.AddChildNode(new CLStbXmlElement("PastViewTerm", tbl.PastViewTerm.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PastChkTerm", tbl.PastChkTerm.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StdValPrt", tbl.StdValPrt));
                    node.AddChildNode(new CLStbXmlElement("DoubleChk", tbl.DoubleChk));
                    node.AddChildNode(new CLStbXmlElement("DicURL", tbl.DicURL));
                    node.AddChildNode(new CLStbXmlElement("RndCD", tbl.RndCD));
                    // Price and Cost are both converted to text before they are written.
                    node.AddChildNode(new CLStbXmlElement("Price", tbl.Price.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Cost", tbl.Cost.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ImageTyp", tbl.ImageTyp));
                    node.AddChildNode(new CLStbXmlElement("ImageDstExt", tbl.ImageDstExt));
                    node.AddChildNode(new CLStbXmlElement("ImageRep", tbl.ImageRep));
                    node.AddChildNode(new CLStbXmlElement("WaveTyp", tbl.WaveTyp));
                    node.AddChildNode(new CLStbXmlElement("Memo", tbl.Memo));
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    node.AddChildNode(new CLStbXmlElement("Rsv2", tbl.Rsv2));
                    node.AddChildNode(new CLStbXmlElement("ImageStoreDays", tbl.ImageStoreDays.StbCnvToString()));
                    // UpSeq closes the ordinary columns. Anything written after this line depends
                    // on the IsDBDEF check.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // This check sits inside the default branch, so modes "2" and "3" never
                    // produce UpDTTM, UpPC or UpStaff, whatever IsDBDEF would return for them.
                    if (DBDEFExtension.IsDBDEF(mode)) {
                        // UpDTTM goes through StbCnvToStringYYYYMMDDHHMMSS, while UpPC and UpStaff
                        // go through StbCnvToString, so the timestamp uses a different converter
                        // from every other column.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        #endregion
		//(GL)検査項目同一検体変動チェック
		#region 
		private static void WriteAnyTblJnlXmlGLMstItemChkDelta(CLStbXmlElement node, string mode, CLDataGLMstItemChkDelta tbl) {
            // This writer follows the same three-way pattern as WriteAnyTblJnlXmlGLMstItem, and
            // mode strings are matched in the same exact way. Its identifying set is larger
            // because ChkTyp and Priority sit between MstKindCD and StartDT.
            switch (mode) {
                // Mode "2" makes seven calls: ItemCD, MstKindCD, ChkTyp, Priority, StartDT, Can
                // and UpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
                    // Priority is converted with StbCnvToString in all three branches, while
                    // ChkTyp, the column next to it, is passed directly.
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" drops Can from the mode "2" list and leaves six calls, ending with
                // UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full row makes 36 calls from ItemCD through UpSeq, or 39 when IsDBDEF adds
                // the update columns.
                default:
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ChkTyp", tbl.ChkTyp));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // The run of Male, Female, OtherSex, Unisex, SAge, EAge, Dialy0–Dialy3 and
                    // Ope0–Ope3 is written without conversion. The same run, in the same order,
                    // appears in the full-row branch of WriteAnyTblJnlXmlGLMstItemChkPair.
                    node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));
                    node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));
                    node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));
                    node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));
                    // SAge and EAge are passed without StbCnvToString here and in the pair writer,
                    // unlike the SChk…/EChk… columns below.
                    node.AddChildNode(new CLStbXmlElement("SAge", tbl.SAge));
                    node.AddChildNode(new CLStbXmlElement("EAge", tbl.EAge));
                    node.AddChildNode(new CLStbXmlElement("Dialy0", tbl.Dialy0));
                    node.AddChildNode(new CLStbXmlElement("Dialy1", tbl.Dialy1));
                    node.AddChildNode(new CLStbXmlElement("Dialy2", tbl.Dialy2));
                    node.AddChildNode(new CLStbXmlElement("Dialy3", tbl.Dialy3));
                    node.AddChildNode(new CLStbXmlElement("Ope0", tbl.Ope0));
                    node.AddChildNode(new CLStbXmlElement("Ope1", tbl.Ope1));
                    node.AddChildNode(new CLStbXmlElement("Ope2", tbl.Ope2));
                    node.AddChildNode(new CLStbXmlElement("Ope3", tbl.Ope3));
                    // The start and end columns of the term pair (SChkTerm/EChkTerm) and the value
                    // pair (SChkVal/EChkVal) are each converted to text.
                    node.AddChildNode(new CLStbXmlElement("SChkTerm", tbl.SChkTerm.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("EChkTerm", tbl.EChkTerm.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SChkVal", tbl.SChkVal.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("EChkVal", tbl.EChkVal.StbCnvToString()));
                    // InOut, FacilitiesCD, DepTyp and DepCD follow in the same order used by the
                    // pair writer.
                    node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
                    node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
                    // The low and high difference columns come before the low and high ratio
                    // columns, and all four are converted with StbCnvToString. ChkVal and PastVal,
                    // written after them, are not converted.
                    node.AddChildNode(new CLStbXmlElement("LowValDiff", tbl.LowValDiff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("HighValDiff", tbl.HighValDiff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("LowValRatio", tbl.LowValRatio.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("HighValRatio", tbl.HighValRatio.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChkVal", tbl.ChkVal));
                    node.AddChildNode(new CLStbXmlElement("PastVal", tbl.PastVal));
                    // UpSeq is again the last ordinary column before the optional update block.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Reached only from the default branch, so the seven-call and six-call key
                    // outputs above never carry update columns.
                    if (DBDEFExtension.IsDBDEF(mode)) {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        #endregion
		//(GL)検査項目対マスタ(エラーチェック用)
		#region 
		private static void WriteAnyTblJnlXmlGLMstItemChkPair(CLStbXmlElement node, string mode, CLDataGLMstItemChkPair tbl) {
            // The mode switch works as in the other two writers, but here the identifying set is
            // the single column ItemPairCD. This writer writes no ItemCD, MstKindCD or StartDT in
            // any branch.
            switch (mode) {
                // Mode "2" makes three calls: ItemPairCD, Can and UpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ItemPairCD", tbl.ItemPairCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" makes two calls, ItemPairCD and UpSeq, which is the smallest output of
                // any branch in this file.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("ItemPairCD", tbl.ItemPairCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full row makes 33 calls from ItemPairCD through UpSeq, or 36 with the update
                // columns. Can is written second here, right after ItemPairCD, just as in mode
                // "2".
                default:
                    node.AddChildNode(new CLStbXmlElement("ItemPairCD", tbl.ItemPairCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ItemPairNM", tbl.ItemPairNM));
                    node.AddChildNode(new CLStbXmlElement("Male", tbl.Male));
                    node.AddChildNode(new CLStbXmlElement("Female", tbl.Female));
                    node.AddChildNode(new CLStbXmlElement("OtherSex", tbl.OtherSex));
                    node.AddChildNode(new CLStbXmlElement("Unisex", tbl.Unisex));
                    node.AddChildNode(new CLStbXmlElement("SAge", tbl.SAge));
                    node.AddChildNode(new CLStbXmlElement("EAge", tbl.EAge));
                    node.AddChildNode(new CLStbXmlElement("Dialy0", tbl.Dialy0));
                    node.AddChildNode(new CLStbXmlElement("Dialy1", tbl.Dialy1));
                    node.AddChildNode(new CLStbXmlElement("Dialy2", tbl.Dialy2));
                    node.AddChildNode(new CLStbXmlElement("Dialy3", tbl.Dialy3));
                    node.AddChildNode(new CLStbXmlElement("Ope0", tbl.Ope0));
                    node.AddChildNode(new CLStbXmlElement("Ope1", tbl.Ope1));
                    node.AddChildNode(new CLStbXmlElement("Ope2", tbl.Ope2));
                    node.AddChildNode(new CLStbXmlElement("Ope3", tbl.Ope3));
                    // CondItemCD and CondItemTyp are passed directly, while CondHigh and CondLow
                    // are converted with StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("CondItemCD", tbl.CondItemCD));
                    node.AddChildNode(new CLStbXmlElement("CondItemTyp", tbl.CondItemTyp));
                    node.AddChildNode(new CLStbXmlElement("CondHigh", tbl.CondHigh.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CondLow", tbl.CondLow.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("DepTyp", tbl.DepTyp));
                    node.AddChildNode(new CLStbXmlElement("DepCD", tbl.DepCD));
                    // JudgeTyp, WarnViewFlg, UnusualTyp, Infix and Postfix are written as they
                    // stand, with no conversion.
                    node.AddChildNode(new CLStbXmlElement("JudgeTyp", tbl.JudgeTyp));
                    node.AddChildNode(new CLStbXmlElement("WarnViewFlg", tbl.WarnViewFlg));
                    node.AddChildNode(new CLStbXmlElement("UnusualTyp", tbl.UnusualTyp));
                    node.AddChildNode(new CLStbXmlElement("Infix", tbl.Infix));
                    node.AddChildNode(new CLStbXmlElement("Postfix", tbl.Postfix));
                    // High and Low are converted to text, matching the treatment of CondHigh and
                    // CondLow above.
                    node.AddChildNode(new CLStbXmlElement("High", tbl.High.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Low", tbl.Low.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // As in the other writers, the three update columns depend on IsDBDEF and can
                    // appear only in this full-row branch, after UpSeq.
                    if (DBDEFExtension.IsDBDEF(mode)) {
                        // The timestamp uses StbCnvToStringYYYYMMDDHHMMSS, while the PC and staff
                        // columns that follow use StbCnvToString.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        #endregion
	}
}
