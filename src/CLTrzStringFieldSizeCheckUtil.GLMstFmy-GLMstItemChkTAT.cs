/*
 * Makes copies of master-table records in which each listed string field has been passed through
 * MakeEncodingLengthStringW with a per-column limit. The file holds nine
 * ToMakeDBFieldSizeStringTbl extension overloads, one per record type, and the compiler picks one
 * by the static type of the receiver. Every overload takes the same steps: take src.ShallowCopy()
 * as dst, overwrite a fixed list of string fields on dst with the limited form of the matching src
 * field, and return dst. The overloads share no state and never call one another. Any field not
 * named in an overload keeps whatever ShallowCopy placed in dst.
 */
using System;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// stringフィールドサイズチェックおよび、フィールドサイズサイズを考慮したStringフィールドのHankaku Query操作拡張メソッドを準備しています。
    /// </summary>
    static partial class CLTrzStringFieldSizeCheckUtil
    {
        /// <summary>
        /// マスタ管理GL_MST_FMY：Talnovan.LRP.DB.CLDataGLMstFmys[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstFmy ToMakeDBFieldSizeStringTbl(this CLDataGLMstFmy src)
        {
            // The copy is taken first so that every field not reassigned below, string or not,
            // reaches the result as ShallowCopy produced it. The lines after it only replace the
            // listed fields on dst.
            CLDataGLMstFmy dst = src.ShallowCopy();
            // Each line reads from src and writes the same-named field on dst, and no field is
            // written twice, so no line depends on an earlier one and the lines can be reordered.
            // ItemCD gets the limit 6 in every overload here that sets it.
            dst.FmyCD = src.FmyCD.MakeEncodingLengthStringW(6);
            dst.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            // StartDT and EndDT take 8 here and in every other overload that sets them.
            dst.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            dst.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            // Can is limited to 1 in all nine overloads in this file.
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            dst.ChildKindTyp = src.ChildKindTyp.MakeEncodingLengthStringW(1);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_GR：Talnovan.LRP.DB.CLDataGLMstGrs[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstGr ToMakeDBFieldSizeStringTbl(this CLDataGLMstGr src)
        {
            // GrCD takes 4, and the group-item overload below gives its GrCD the same limit.
            CLDataGLMstGr dst = src.ShallowCopy();
            dst.GrCD = src.GrCD.MakeEncodingLengthStringW(4);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            // GrNM and CDExNM share the limit 32, and no other overload in this file sets these
            // fields.
            dst.GrNM = src.GrNM.MakeEncodingLengthStringW(32);
            dst.CDExNM = src.CDExNM.MakeEncodingLengthStringW(32);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_GR_ITEM：Talnovan.LRP.DB.CLDataGLMstGrItems[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstGrItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstGrItem src)
        {
            // The copy-then-overwrite steps are the same as above; GrCD again gets 4, so both
            // group records pass their code through the same limit.
            CLDataGLMstGrItem dst = src.ShallowCopy();
            dst.GrCD = src.GrCD.MakeEncodingLengthStringW(4);
            // CD is allowed 64, while GrCD on the same record takes only 4, and CDEx takes 10.
            dst.CD = src.CD.MakeEncodingLengthStringW(64);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            dst.CDEx = src.CDEx.MakeEncodingLengthStringW(10);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_ITEM：Talnovan.LRP.DB.CLDataGLMstItems[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstItem src)
        {
            // This is the longest list in the file, and only the fields named below are rewritten.
            // A string field added to CLDataGLMstItem keeps its ShallowCopy value, with no limit,
            // until a line for it is added here.
            CLDataGLMstItem dst = src.ShallowCopy();
            // ItemCD at 6 and MstKindCD at 3 recur with the same limits in the delta, pair-item,
            // re-exam and TAT overloads, which set the same two fields.
            dst.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            dst.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            dst.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            dst.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            dst.Delegate = src.Delegate.MakeEncodingLengthStringW(1);
            // The four name fields take widening limits: ItemANM 10, ItemPNM 32, and ItemFNM and
            // ItemSNM 64 each.
            dst.ItemANM = src.ItemANM.MakeEncodingLengthStringW(10);
            dst.ItemPNM = src.ItemPNM.MakeEncodingLengthStringW(32);
            dst.ItemFNM = src.ItemFNM.MakeEncodingLengthStringW(64);
            dst.ItemSNM = src.ItemSNM.MakeEncodingLengthStringW(64);
            dst.ItemTyp = src.ItemTyp.MakeEncodingLengthStringW(1);
            dst.ItemChkTyp = src.ItemChkTyp.MakeEncodingLengthStringW(1);
            dst.SectionCD = src.SectionCD.MakeEncodingLengthStringW(2);
            dst.FieldCD = src.FieldCD.MakeEncodingLengthStringW(4);
            dst.TitleItemCD = src.TitleItemCD.MakeEncodingLengthStringW(6);
            // ViewSeq is held as a string here and is limited like the text columns, to 7.
            dst.ViewSeq = src.ViewSeq.MakeEncodingLengthStringW(7);
            dst.ValidLv = src.ValidLv.MakeEncodingLengthStringW(1);
            // The nine ContCD-prefixed fields, ContCD through ContCDDialy, each take 3. A change
            // to that width has to be repeated on every line of this run.
            dst.ContCD = src.ContCD.MakeEncodingLengthStringW(3);
            dst.ContCD1 = src.ContCD1.MakeEncodingLengthStringW(3);
            dst.ContCD2 = src.ContCD2.MakeEncodingLengthStringW(3);
            dst.ContCDEmg = src.ContCDEmg.MakeEncodingLengthStringW(3);
            dst.ContCDAsp = src.ContCDAsp.MakeEncodingLengthStringW(3);
            dst.ContCDOvt = src.ContCDOvt.MakeEncodingLengthStringW(3);
            dst.ContCDEx = src.ContCDEx.MakeEncodingLengthStringW(3);
            dst.ContCDBaby = src.ContCDBaby.MakeEncodingLengthStringW(3);
            dst.ContCDDialy = src.ContCDDialy.MakeEncodingLengthStringW(3);
            // LblCom, LblCom1 and LblCom2 form a similar run at 16, matching HisAddInfo further
            // down.
            dst.LblCom = src.LblCom.MakeEncodingLengthStringW(16);
            dst.LblCom1 = src.LblCom1.MakeEncodingLengthStringW(16);
            dst.LblCom2 = src.LblCom2.MakeEncodingLengthStringW(16);
            // StoCom takes 256, as do Rsv1 and Rsv2 at the end of this overload.
            dst.StoCom = src.StoCom.MakeEncodingLengthStringW(256);
            dst.PickRnd = src.PickRnd.MakeEncodingLengthStringW(1);
            dst.DispRndFlg1 = src.DispRndFlg1.MakeEncodingLengthStringW(1);
            dst.DispRndFlg2 = src.DispRndFlg2.MakeEncodingLengthStringW(1);
            dst.LoadGr = src.LoadGr.MakeEncodingLengthStringW(2);
            dst.HisAddInfo = src.HisAddInfo.MakeEncodingLengthStringW(16);
            dst.TrustCngFlg = src.TrustCngFlg.MakeEncodingLengthStringW(1);
            dst.DefTrustFlg = src.DefTrustFlg.MakeEncodingLengthStringW(1);
            dst.TrustCD = src.TrustCD.MakeEncodingLengthStringW(2);
            dst.TrustStatsFlg = src.TrustStatsFlg.MakeEncodingLengthStringW(1);
            dst.OdrRtn = src.OdrRtn.MakeEncodingLengthStringW(1);
            dst.OdrAsp = src.OdrAsp.MakeEncodingLengthStringW(1);
            dst.OdrEmg = src.OdrEmg.MakeEncodingLengthStringW(1);
            dst.OdrOvt = src.OdrOvt.MakeEncodingLengthStringW(1);
            dst.Stats = src.Stats.MakeEncodingLengthStringW(1);
            dst.RsltInpFlg = src.RsltInpFlg.MakeEncodingLengthStringW(1);
            dst.RsltEmpty = src.RsltEmpty.MakeEncodingLengthStringW(1);
            dst.RsltFmt = src.RsltFmt.MakeEncodingLengthStringW(1);
            dst.DeciRnd = src.DeciRnd.MakeEncodingLengthStringW(1);
            dst.LR = src.LR.MakeEncodingLengthStringW(1);
            dst.DefRsltFlg = src.DefRsltFlg.MakeEncodingLengthStringW(1);
            // DefRslt is limited to 64, the same as ItemFNM and ItemSNM.
            dst.DefRslt = src.DefRslt.MakeEncodingLengthStringW(64);
            dst.ChkLvTyp = src.ChkLvTyp.MakeEncodingLengthStringW(1);
            dst.ChkLv = src.ChkLv.MakeEncodingLengthStringW(1);
            // UnusualJudge has the largest limit in this file, 512.
            dst.UnusualJudge = src.UnusualJudge.MakeEncodingLengthStringW(512);
            dst.PastKindFlg = src.PastKindFlg.MakeEncodingLengthStringW(1);
            dst.PastDialyFlg = src.PastDialyFlg.MakeEncodingLengthStringW(1);
            dst.PastOpeFlg = src.PastOpeFlg.MakeEncodingLengthStringW(1);
            dst.StdValPrt = src.StdValPrt.MakeEncodingLengthStringW(1);
            dst.DoubleChk = src.DoubleChk.MakeEncodingLengthStringW(1);
            // DicURL is limited to 128, the same as Memo below.
            dst.DicURL = src.DicURL.MakeEncodingLengthStringW(128);
            dst.RndCD = src.RndCD.MakeEncodingLengthStringW(2);
            dst.ImageTyp = src.ImageTyp.MakeEncodingLengthStringW(3);
            dst.ImageDstExt = src.ImageDstExt.MakeEncodingLengthStringW(4);
            dst.ImageRep = src.ImageRep.MakeEncodingLengthStringW(1);
            dst.WaveTyp = src.WaveTyp.MakeEncodingLengthStringW(4);
            dst.Memo = src.Memo.MakeEncodingLengthStringW(128);
            // Rsv1 and Rsv2 close the list at 256 each. The returned dst carries these limited
            // values together with all fields that ShallowCopy copied and this method left
            // untouched.
            dst.Rsv1 = src.Rsv1.MakeEncodingLengthStringW(256);
            dst.Rsv2 = src.Rsv2.MakeEncodingLengthStringW(256);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_ITEM_CHK_DELTA：Talnovan.LRP.DB.CLDataGLMstItemChkDeltas[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstItemChkDelta ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemChkDelta src)
        {
            // The delta-check record's list matches the re-exam overload below field for field and
            // limit for limit. The only difference is the last field: PastVal here and ReexmVal
            // there, both at 256.
            CLDataGLMstItemChkDelta dst = src.ShallowCopy();
            dst.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            dst.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            dst.ChkTyp = src.ChkTyp.MakeEncodingLengthStringW(1);
            dst.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            dst.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            // The four sex flags, Male, Female, OtherSex and Unisex, each take 1. The same block
            // appears with the same limits in the pair and re-exam overloads.
            dst.Male = src.Male.MakeEncodingLengthStringW(1);
            dst.Female = src.Female.MakeEncodingLengthStringW(1);
            dst.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
            dst.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
            // SAge and EAge are strings limited to 7 in each of the three overloads that set them.
            dst.SAge = src.SAge.MakeEncodingLengthStringW(7);
            dst.EAge = src.EAge.MakeEncodingLengthStringW(7);
            // Dialy0 to Dialy3 and Ope0 to Ope3 are eight separate fields, each limited to 1. They
            // repeat in the same order in the pair and re-exam overloads.
            dst.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
            dst.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
            dst.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
            dst.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
            dst.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
            dst.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
            dst.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
            dst.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
            dst.InOut = src.InOut.MakeEncodingLengthStringW(1);
            // FacilitiesCD takes 10 and DepCD takes 4 in every overload that sets them, including
            // the TAT one.
            dst.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            dst.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
            dst.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            dst.ChkVal = src.ChkVal.MakeEncodingLengthStringW(256);
            dst.PastVal = src.PastVal.MakeEncodingLengthStringW(256);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_ITEM_CHK_PAIR：Talnovan.LRP.DB.CLDataGLMstItemChkPairs[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstItemChkPair ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemChkPair src)
        {
            // The pair overload shares the sex, age, Dialy and Ope blocks and the facility and
            // department fields with the delta and re-exam overloads, at the same limits. It has
            // no StartDT or EndDT, so any date fields on this record pass through only as
            // ShallowCopy left them.
            CLDataGLMstItemChkPair dst = src.ShallowCopy();
            // ItemPairCD takes 4 here, and the pair-item overload uses the same limit.
            dst.ItemPairCD = src.ItemPairCD.MakeEncodingLengthStringW(4);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            dst.ItemPairNM = src.ItemPairNM.MakeEncodingLengthStringW(32);
            dst.Male = src.Male.MakeEncodingLengthStringW(1);
            dst.Female = src.Female.MakeEncodingLengthStringW(1);
            dst.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
            dst.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
            dst.SAge = src.SAge.MakeEncodingLengthStringW(7);
            dst.EAge = src.EAge.MakeEncodingLengthStringW(7);
            dst.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
            dst.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
            dst.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
            dst.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
            dst.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
            dst.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
            dst.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
            dst.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
            // CondItemCD is limited to 6, the width this file gives ItemCD and TitleItemCD.
            dst.CondItemCD = src.CondItemCD.MakeEncodingLengthStringW(6);
            dst.CondItemTyp = src.CondItemTyp.MakeEncodingLengthStringW(1);
            dst.InOut = src.InOut.MakeEncodingLengthStringW(1);
            dst.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            dst.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
            dst.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            dst.JudgeTyp = src.JudgeTyp.MakeEncodingLengthStringW(1);
            dst.WarnViewFlg = src.WarnViewFlg.MakeEncodingLengthStringW(1);
            dst.UnusualTyp = src.UnusualTyp.MakeEncodingLengthStringW(1);
            // Infix and Postfix both take 256, as do ChkVal, PastVal and ReexmVal in the other
            // check overloads.
            dst.Infix = src.Infix.MakeEncodingLengthStringW(256);
            dst.Postfix = src.Postfix.MakeEncodingLengthStringW(256);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_ITEM_CHK_PAIR_ITEM：Talnovan.LRP.DB.CLDataGLMstItemChkPairItems[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstItemChkPairItem ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemChkPairItem src)
        {
            // This record carries ItemPairCD, ItemCD and MstKindCD at the same limits the other
            // overloads give them, then three one-character type fields and twenty result slots.
            CLDataGLMstItemChkPairItem dst = src.ShallowCopy();
            dst.ItemPairCD = src.ItemPairCD.MakeEncodingLengthStringW(4);
            dst.ItemDis = src.ItemDis.MakeEncodingLengthStringW(1);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            dst.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            dst.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            dst.JudgeTyp = src.JudgeTyp.MakeEncodingLengthStringW(1);
            dst.RangeTyp = src.RangeTyp.MakeEncodingLengthStringW(1);
            dst.LetterTyp = src.LetterTyp.MakeEncodingLengthStringW(1);
            // Rslt01 through Rslt20 are twenty separate fields, each limited to 20. There is no
            // loop, so a change of width must be made on all twenty lines.
            dst.Rslt01 = src.Rslt01.MakeEncodingLengthStringW(20);
            dst.Rslt02 = src.Rslt02.MakeEncodingLengthStringW(20);
            dst.Rslt03 = src.Rslt03.MakeEncodingLengthStringW(20);
            dst.Rslt04 = src.Rslt04.MakeEncodingLengthStringW(20);
            dst.Rslt05 = src.Rslt05.MakeEncodingLengthStringW(20);
            dst.Rslt06 = src.Rslt06.MakeEncodingLengthStringW(20);
            dst.Rslt07 = src.Rslt07.MakeEncodingLengthStringW(20);
            dst.Rslt08 = src.Rslt08.MakeEncodingLengthStringW(20);
            dst.Rslt09 = src.Rslt09.MakeEncodingLengthStringW(20);
            dst.Rslt10 = src.Rslt10.MakeEncodingLengthStringW(20);
            dst.Rslt11 = src.Rslt11.MakeEncodingLengthStringW(20);
            dst.Rslt12 = src.Rslt12.MakeEncodingLengthStringW(20);
            dst.Rslt13 = src.Rslt13.MakeEncodingLengthStringW(20);
            dst.Rslt14 = src.Rslt14.MakeEncodingLengthStringW(20);
            dst.Rslt15 = src.Rslt15.MakeEncodingLengthStringW(20);
            dst.Rslt16 = src.Rslt16.MakeEncodingLengthStringW(20);
            dst.Rslt17 = src.Rslt17.MakeEncodingLengthStringW(20);
            dst.Rslt18 = src.Rslt18.MakeEncodingLengthStringW(20);
            dst.Rslt19 = src.Rslt19.MakeEncodingLengthStringW(20);
            dst.Rslt20 = src.Rslt20.MakeEncodingLengthStringW(20);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_ITEM_CHK_REEXM：Talnovan.LRP.DB.CLDataGLMstItemChkReexms[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstItemChkReexm ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemChkReexm src)
        {
            // The re-exam record mirrors the delta overload above with ReexmVal in place of
            // PastVal. Editing both lists together keeps the two records limited alike.
            CLDataGLMstItemChkReexm dst = src.ShallowCopy();
            dst.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            dst.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            dst.ChkTyp = src.ChkTyp.MakeEncodingLengthStringW(1);
            dst.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            dst.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            dst.Male = src.Male.MakeEncodingLengthStringW(1);
            dst.Female = src.Female.MakeEncodingLengthStringW(1);
            dst.OtherSex = src.OtherSex.MakeEncodingLengthStringW(1);
            dst.Unisex = src.Unisex.MakeEncodingLengthStringW(1);
            dst.SAge = src.SAge.MakeEncodingLengthStringW(7);
            dst.EAge = src.EAge.MakeEncodingLengthStringW(7);
            dst.Dialy0 = src.Dialy0.MakeEncodingLengthStringW(1);
            dst.Dialy1 = src.Dialy1.MakeEncodingLengthStringW(1);
            dst.Dialy2 = src.Dialy2.MakeEncodingLengthStringW(1);
            dst.Dialy3 = src.Dialy3.MakeEncodingLengthStringW(1);
            dst.Ope0 = src.Ope0.MakeEncodingLengthStringW(1);
            dst.Ope1 = src.Ope1.MakeEncodingLengthStringW(1);
            dst.Ope2 = src.Ope2.MakeEncodingLengthStringW(1);
            dst.Ope3 = src.Ope3.MakeEncodingLengthStringW(1);
            dst.InOut = src.InOut.MakeEncodingLengthStringW(1);
            dst.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            dst.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
            dst.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            dst.ChkVal = src.ChkVal.MakeEncodingLengthStringW(256);
            // ReexmVal takes 256, the same as ChkVal two lines up.
            dst.ReexmVal = src.ReexmVal.MakeEncodingLengthStringW(256);
            return dst;
        }
        /// <summary>
        /// マスタ管理GL_MST_ITEM_CHK_TAT：Talnovan.LRP.DB.CLDataGLMstItemChkTATs[]の各フィールド文字列配列のデータ型へ変更されたフィールドを文字列フィールドLengthをbit単位に小さく丸め込んで、フィールドサイズオーバーしないようにしたデータ型へ変換して、ディープコピー生成します。
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        internal static CLDataGLMstItemChkTAT ToMakeDBFieldSizeStringTbl(this CLDataGLMstItemChkTAT src)
        {
            // The TAT overload reuses the limits given above for ItemCD, MstKindCD, StartDT,
            // EndDT, Can, InOut, FacilitiesCD, DepTyp and DepCD, and adds its own time and type
            // fields.
            CLDataGLMstItemChkTAT dst = src.ShallowCopy();
            dst.ItemCD = src.ItemCD.MakeEncodingLengthStringW(6);
            dst.MstKindCD = src.MstKindCD.MakeEncodingLengthStringW(3);
            dst.StartDT = src.StartDT.MakeEncodingLengthStringW(8);
            dst.EndDT = src.EndDT.MakeEncodingLengthStringW(8);
            dst.Can = src.Can.MakeEncodingLengthStringW(1);
            // Emg, Asp, Rtn and Reserve are each limited to 1, like the other flag-style fields in
            // this file.
            dst.Emg = src.Emg.MakeEncodingLengthStringW(1);
            dst.Asp = src.Asp.MakeEncodingLengthStringW(1);
            dst.Rtn = src.Rtn.MakeEncodingLengthStringW(1);
            dst.Reserve = src.Reserve.MakeEncodingLengthStringW(1);
            dst.InOut = src.InOut.MakeEncodingLengthStringW(1);
            dst.FacilitiesCD = src.FacilitiesCD.MakeEncodingLengthStringW(10);
            dst.DepTyp = src.DepTyp.MakeEncodingLengthStringW(1);
            dst.DepCD = src.DepCD.MakeEncodingLengthStringW(4);
            // CalendarTyp takes 1, StartTM and EndTM take 6, and StartTATTyp and EndTATTyp take 4.
            dst.CalendarTyp = src.CalendarTyp.MakeEncodingLengthStringW(1);
            dst.StartTM = src.StartTM.MakeEncodingLengthStringW(6);
            dst.EndTM = src.EndTM.MakeEncodingLengthStringW(6);
            dst.StartTATTyp = src.StartTATTyp.MakeEncodingLengthStringW(4);
            dst.EndTATTyp = src.EndTATTyp.MakeEncodingLengthStringW(4);
            // EndTATKeyCD is the widest field in this record, at 16, ahead of FacilitiesCD at 10.
            dst.EndTATKeyCD = src.EndTATKeyCD.MakeEncodingLengthStringW(16);
            return dst;
        }
    }
}
