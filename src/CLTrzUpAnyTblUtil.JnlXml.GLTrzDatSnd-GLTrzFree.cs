/*
 * Turns one row from each of seven transport-related tables into journal XML. Each private static
 * writer takes a parent element, a mode string and a typed row, and adds one child element per
 * written column. The mode decides how much of the row goes in. Mode "2" writes the identifying
 * columns plus UpSeq, and Can where the table has one. Mode "3" writes the identifying columns
 * plus UpSeq. Any other mode writes the full column set, and adds UpDTTM, UpPC and UpStaff only
 * when IsDBDEF returns true. The writers share no state and do not depend on each other, so they
 * can be called in any order.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    // {CLT0101UpdateAnyTblJnlUtil.WriteAnyTblJnlXmlXXX} Writeメソッド群(データ更新調整で使用する任意のテーブルのジャーナル)
    internal partial class CLTrzUpAnyTblUtil
    {
        #region XMLへの書き込み {WriteAnyTblJnlXmlXXX} Writeメソッド群

        /// <summary>
        /// XMLへの書き込み【通常搬送管理データ(送信)更新モード(2),(3)】【通常搬送管理データ(送信)一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzDatSnd(CLStbXmlElement node, string mode, CLDataGLTrzDatSnd tbl)
        {
            // Cases compare against the exact strings "2" and "3". Any other value falls to
            // default and gets the full record, including the bulk mode "5" named in the summary
            // and a null mode, which C# string switch sends to default.
            switch(mode)
            {
                case "2":               // 更新
                    // The update record is the AppID and RID key plus Can and UpSeq, so a mode "2"
                    // entry has exactly four child elements and no send-state columns.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // The delete record leaves out Can as well as every data column. For a row
                    // with AppID, RID and UpSeq it yields exactly three child elements.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    // The full record starts with the same AppID and RID key as the short records,
                    // so all three shapes can be matched on the first two elements.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // Among the send tables written in this file, FinalSnd and LastInpDTTM appear
                    // only in this per-RID record.
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("FinalSnd", tbl.FinalSnd));
                    // Timestamps go through StbCnvToStringYYYYMMDDHHMMSS rather than
                    // StbCnvToString, so their text has a fixed date-time layout and not the
                    // general conversion.
                    node.AddChildNode(new CLStbXmlElement("LastInpDTTM", tbl.LastInpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    // UpSeq is written in all three branches. In the full record it is the last
                    // column before the optional audit trio.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // This point is reached only for modes other than "2" and "3", because
                        // those take their own cases. When IsDBDEF is false the record ends at
                        // UpSeq with no UpDTTM, UpPC or UpStaff.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// XMLへの書き込み【通常搬送管理データ(送信)コンテナ単位更新モード(2),(3)】【通常搬送管理データ(送信)コンテナ単位一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzDatSndCont(CLStbXmlElement node, string mode, CLDataGLTrzDatSndCont tbl)
        {
            // The switch has the same three-way shape as the per-RID writer above, with InContSeq
            // added after RID as a third key column in every branch.
            switch(mode)
            {
                case "2":               // 更新
                    // In the update record, Can comes after the full three-column key, giving five
                    // elements in all.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // In the delete record, the three key columns plus UpSeq give four elements.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    // InContSeq stays in third position in the full record too, so every branch of
                    // this writer starts with the same key order.
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // Unlike the per-RID table, this full record has no FinalSnd or LastInpDTTM,
                    // so Snd is followed directly by SndCnt and SndDTTM.
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // The audit columns are written only for modes that reach default and pass
                        // IsDBDEF.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// XMLへの書き込み【通常搬送管理データ(送信)明細モード(2),(3)】【通常搬送管理データ(送信)明細一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzDatSndItem(CLStbXmlElement node, string mode, CLDataGLTrzDatSndItem tbl)
        {
            // The key for this table is AppID, RID, ItemCD and Seq, and all three branches write
            // it in that order.
            switch(mode)
            {
                case "2":               // 更新
                    // An update entry is the four key columns plus Can and UpSeq, which is six
                    // elements.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // A delete entry drops Can and keeps the four key columns plus UpSeq, which is
                    // five elements.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    // The full record repeats the four-column key before the data columns.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // The data columns are Snd, SndCnt and SndDTTM. SndCnt is turned into text by
                    // StbCnvToString, while Snd is passed to the element unchanged.
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // The same audit trio, added only when IsDBDEF holds for a mode outside
                        // "2" and "3".
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// XMLへの書き込み【通常搬送管理データ(送信)帳票モード(2),(3)】【通常搬送管理データ(送信)帳票一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzDatSndRep(CLStbXmlElement node, string mode, CLDataGLTrzDatSndRep tbl)
        {
            // The report table is keyed by AppID, RID, RepTyp and RepCD. RepTyp and RepCD are
            // passed without conversion in every branch.
            switch(mode)
            {
                case "2":               // 更新
                    // The update record is the four key columns plus Can and UpSeq.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // The delete record is the four key columns plus UpSeq, with no Can.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    // The full record begins with the same four-column key used by the short
                    // records.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    // RepSTS appears only in the full record, placed between SndDTTM and UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RepSTS", tbl.RepSTS));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // For a mode such as "5", these three elements follow UpSeq only if
                        // IsDBDEF returns true for it.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// XMLへの書き込み【通常搬送ディスパッチモード(2),(3)】【通常搬送ディスパッチ一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzDisp(CLStbXmlElement node, string mode, CLDataGLTrzDisp tbl)
        {
            // Dispatch rows are keyed by DispArea, DispDT and DispSeq and have no Can column.
            // Modes "2" and "3" therefore write the same four elements.
            switch(mode)
            {
                case "2":               // 更新
                    // DispDT is passed as it is, with no date formatting, unlike the timestamp
                    // columns in the full record.
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispDT", tbl.DispDT));
                    node.AddChildNode(new CLStbXmlElement("DispSeq", tbl.DispSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // The delete case writes the same four elements as the update case.
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispDT", tbl.DispDT));
                    node.AddChildNode(new CLStbXmlElement("DispSeq", tbl.DispSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    // This full record is the widest in the file: the three key columns are
                    // followed by every dispatch column.
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispDT", tbl.DispDT));
                    node.AddChildNode(new CLStbXmlElement("DispSeq", tbl.DispSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DispTyp", tbl.DispTyp));
                    node.AddChildNode(new CLStbXmlElement("SID", tbl.SID));
                    // RID and InContSeq are ordinary data columns here rather than part of the
                    // key, so they appear only in the full record.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CarID", tbl.CarID));
                    node.AddChildNode(new CLStbXmlElement("ReDispFlg", tbl.ReDispFlg));
                    // The parent rack and rack location pairs are written as given, parent first.
                    node.AddChildNode(new CLStbXmlElement("ParentRackID", tbl.ParentRackID));
                    node.AddChildNode(new CLStbXmlElement("ParentRackPos", tbl.ParentRackPos));
                    node.AddChildNode(new CLStbXmlElement("RackID", tbl.RackID));
                    node.AddChildNode(new CLStbXmlElement("RackPos", tbl.RackPos));
                    node.AddChildNode(new CLStbXmlElement("Err", tbl.Err));
                    node.AddChildNode(new CLStbXmlElement("ErrMsg", tbl.ErrMsg));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("PrnSTS", tbl.PrnSTS));
                    // PrnDTTM is the only timestamp in the data columns and is formatted with
                    // StbCnvToStringYYYYMMDDHHMMSS.
                    node.AddChildNode(new CLStbXmlElement("PrnDTTM", tbl.PrnDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("ForceFlg", tbl.ForceFlg));
                    node.AddChildNode(new CLStbXmlElement("ForceVol", tbl.ForceVol));
                    node.AddChildNode(new CLStbXmlElement("MatFlg", tbl.MatFlg));
                    // ItemCnt goes through StbCnvToString, while Items is written as given.
                    node.AddChildNode(new CLStbXmlElement("ItemCnt", tbl.ItemCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Items", tbl.Items));
                    node.AddChildNode(new CLStbXmlElement("FreeArea", tbl.FreeArea));
                    node.AddChildNode(new CLStbXmlElement("Rsv", tbl.Rsv));
                    // UpSeq again closes the data columns, just before the optional audit trio.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // The audit trio is written only when the mode reached default and IsDBDEF
                        // returns true.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// XMLへの書き込み【通常搬送監視・障害情報モード(2),(3)】【通常搬送監視・障害情報一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzEel(CLStbXmlElement node, string mode, CLDataGLTrzEel tbl)
        {
            // This table has no AppID. Its key is RID, ItemCD and PairItemCD in every branch.
            switch(mode)
            {
                case "2":               // 更新
                    // The update record is the three key columns plus Can and UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("PairItemCD", tbl.PairItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // The delete record is the three key columns plus UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("PairItemCD", tbl.PairItemCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    // The full record starts with the same three-column key.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("PairItemCD", tbl.PairItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // KindCD, Emg and Rslt are written first for the item, then repeated as
                    // PairKindCD, PairEmg and PairRslt for the paired item.
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    node.AddChildNode(new CLStbXmlElement("PairKindCD", tbl.PairKindCD));
                    node.AddChildNode(new CLStbXmlElement("PairEmg", tbl.PairEmg));
                    node.AddChildNode(new CLStbXmlElement("PairRslt", tbl.PairRslt));
                    // Days and Judge are passed without conversion, after both result groups.
                    node.AddChildNode(new CLStbXmlElement("Days", tbl.Days));
                    node.AddChildNode(new CLStbXmlElement("Judge", tbl.Judge));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // The audit columns follow UpSeq only when IsDBDEF is true.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// XMLへの書き込み【通常搬送フリーエリアモード(2),(3)】【通常搬送フリーエリア一括更新モード(5)】
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzFree(CLStbXmlElement node, string mode, CLDataGLTrzFree tbl)
        {
            // The free-area table is keyed by ID alone and has no Can. Modes "2" and "3" both
            // produce just ID and UpSeq, two elements.
            switch(mode)
            {
                case "2":               // 更新
                    // ID goes through StbCnvToString in every branch.
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":                // 削除
                    // The delete case is identical to the update case.
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                default:                                        // 処理区分(通常)以外を作った覚えはない
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    // MsgDTTM is the only timestamp in this record and uses the YYYYMMDDHHMMSS
                    // conversion.
                    node.AddChildNode(new CLStbXmlElement("MsgDTTM", tbl.MsgDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("ParamTyp", tbl.ParamTyp));
                    // The four parameter columns follow ParamTyp and are written unchanged.
                    node.AddChildNode(new CLStbXmlElement("Param1", tbl.Param1));
                    node.AddChildNode(new CLStbXmlElement("Param2", tbl.Param2));
                    node.AddChildNode(new CLStbXmlElement("Param3", tbl.Param3));
                    node.AddChildNode(new CLStbXmlElement("Param4", tbl.Param4));
                    // RID here is a data column placed after the parameters, not part of the key.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MsgData", tbl.MsgData));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    // UpSeq follows MsgData and Snd, matching the other writers, where it is the
                    // last data column.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // [IsDBDEF(mode) true:追加/更新 false:削除]
                    if(mode.IsDBDEF())
                    {
                        // The audit trio is written only when the default branch runs and IsDBDEF
                        // returns true. Otherwise the free-area record ends at UpSeq.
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
