/*
 * Writes one row from each of seven master tables into a journal XML element, adding one child
 * element per column to the node the caller passes in. Every method has the same shape: it
 * switches on the mode string, writes the leading columns and UpSeq for mode "3", adds Can to that
 * list for mode "2", and writes the full column list for every other mode. Only in the full branch
 * does mode.IsDBDEF() decide whether UpDTTM, UpPC and UpStaff follow UpSeq. The methods are
 * static, return nothing and put their result only into the node they receive.
 */
using System;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 更新系共通関数：共通データベースのレイアウト層内容をジャーナルファイルに画面ID毎にXmlDocument形式で出力する。
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        #region 画面IDからジャーナルファイルのXmlDocument形式出力

        #region 検査結果グループ情報
        /// <summary>
        /// 検査結果グループ情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstRsltGr(CLStbXmlElement node, string mode, CLDataGLMstRsltGr tbl)
        {
            // Because default shares its block with the four named constants, the switch has only
            // three outcomes: "2", "3" and everything else. A null mode matches no string case in
            // C#, so it also lands in the full branch. The constants must differ from "2" and "3",
            // because duplicate case labels do not compile.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // Mode "2" writes RsltGrCD, InpKey, Can and UpSeq, so this row yields four
                // children.
                case "2":     // 完全削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
                    // InpKey is passed as it is, while RsltGrCD and UpSeq go through
                    // StbCnvToString first. Both delete branches write these two columns at the
                    // head of the list.
                    node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));
                    // Can is the one column that separates the "2" list from the "3" list in every
                    // method in this file.
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3" is the "2" list without Can: RsltGrCD, InpKey and UpSeq, three children
                // in that order.
                case "3":      // 物理削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                // Writing default first changes nothing at run time, because C# checks every case
                // label before falling back to default wherever it appears. A mode such as "9" and
                // each of the named constants all end up in this block.
                default:                        // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:       // 新規登録
                case CLStbConst.C_UPDATE:       // 修正
                case CLStbConst.C_DELETE:       // 論理削除
                case CLStbConst.C_PERFECTMATCH: // 完全一致

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RsltGrNM", tbl.RsltGrNM));
                    // ConvFlg through RsltFlg are added without conversion. Children are added in
                    // call order, so moving a call changes the element sequence in the journal.
                    node.AddChildNode(new CLStbXmlElement("ConvFlg", tbl.ConvFlg));
                    node.AddChildNode(new CLStbXmlElement("CommaFlg", tbl.CommaFlg));
                    node.AddChildNode(new CLStbXmlElement("RsltComFlg", tbl.RsltComFlg));
                    node.AddChildNode(new CLStbXmlElement("PermitFlg", tbl.PermitFlg));
                    node.AddChildNode(new CLStbXmlElement("RsltFlg", tbl.RsltFlg));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    // Apart from the leading code and UpSeq, RsltCD is the only column in this
                    // list that is converted with StbCnvToString before being wrapped.
                    node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1Conv", tbl.AddComCD1Conv));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2Conv", tbl.AddComCD2Conv));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));
                    // UpSeq is the last column written in every branch. Here it brings the count
                    // to sixteen children, or nineteen when the three update columns below are
                    // added.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // UpDTTM is formatted with StbCnvToStringYYYYMMDDHHMMSS, while UpPC and
                        // UpStaff use the plain conversion. This block is reached only from the
                        // full branch, so output for modes "2" and "3" never includes these
                        // columns, whatever IsDBDEF would return for them.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    // C# requires each switch section to end in break, so none of the three lists
                    // can run on into another.
                    break;
                #endregion
            }
        }

        #endregion

        #region 検査セクション情報
        /// <summary>
        /// 検査セクション情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstSection(CLStbXmlElement node, string mode, CLDataGLMstSection tbl)
        {
            // Uses the same three-way split as the previous method, but here the only leading
            // column is SectionCD, and it is passed without conversion.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // Mode "2" gives three children: SectionCD, Can and UpSeq.
                case "2":     // 完全削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3" drops Can from the "2" list, leaving SectionCD and UpSeq.
                case "3":      // 物理削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                default:                       // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:      // 新規登録
                case CLStbConst.C_UPDATE:      // 修正
                case CLStbConst.C_DELETE:      // 論理削除
                    // The extra indentation on this label has no effect, because it still belongs
                    // to the same switch section as the labels above.
                    case CLStbConst.C_PERFECTMATCH:  // 完全一致

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // SectionANM, SectionPNM and SectionFNM are written as they are. That makes
                    // the full list six children, or nine with the update columns.
                    node.AddChildNode(new CLStbXmlElement("SectionANM", tbl.SectionANM));
                    node.AddChildNode(new CLStbXmlElement("SectionPNM", tbl.SectionPNM));
                    node.AddChildNode(new CLStbXmlElement("SectionFNM", tbl.SectionFNM));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // As in each method here, these three columns follow UpSeq only when
                        // mode.IsDBDEF() is true for a mode that reached the full branch.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
                #endregion
            }
        }

        #endregion

        #region 検査セット情報
        /// <summary>
        /// 検査セット情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstSet(CLStbXmlElement node, string mode, CLDataGLMstSet tbl)
        {
            // Here four leading columns, SetCD, MstKindCD, ItemCD and StartDT, head every branch
            // and appear in the same order in each.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // For mode "2" the row yields six children: the four leading columns, then Can,
                // then UpSeq.
                case "2":     // 完全削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("SetCD", tbl.SetCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    // StartDT is passed straight through with no formatting call, unlike UpDTTM in
                    // the full branch.
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3" writes the same four leading columns and UpSeq, five children in all,
                // leaving out only Can.
                case "3":      // 物理削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("SetCD", tbl.SetCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                default:                       // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:      // 新規登録
                case CLStbConst.C_UPDATE:      // 修正
                case CLStbConst.C_DELETE:      // 論理削除
                    case CLStbConst.C_PERFECTMATCH:  // 完全一致

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("SetCD", tbl.SetCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
                    // EndDT and KindCD appear only in the full list. That list totals eight
                    // children, or eleven with the update columns.
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // These three columns are written only in the full branch and only after
                        // UpSeq, so the columns before them keep the same positions whether or not
                        // IsDBDEF is true.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
                #endregion
            }
        }

        #endregion

        #region 施設情報
        /// <summary>
        /// 施設情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstTrust(CLStbXmlElement node, string mode, CLDataGLMstTrust tbl)
        {
            // In the delete branches only TrustCD comes before UpSeq, yet the full branch here is
            // the longest in this file.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // Mode "2": TrustCD, Can and UpSeq, three children.
                case "2":     // 完全削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3": TrustCD and UpSeq only.
                case "3":      // 物理削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                default:                       // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:      // 新規登録
                case CLStbConst.C_UPDATE:      // 修正
                case CLStbConst.C_DELETE:      // 論理削除
                    case CLStbConst.C_PERFECTMATCH:  // 完全一致

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("TrustANM", tbl.TrustANM));
                    node.AddChildNode(new CLStbXmlElement("TrustPNM", tbl.TrustPNM));
                    node.AddChildNode(new CLStbXmlElement("TrustFNM", tbl.TrustFNM));
                    // Every column from ItemConvTypSnd through CenterCD is added without
                    // conversion, and none of them is written in either delete branch.
                    node.AddChildNode(new CLStbXmlElement("ItemConvTypSnd", tbl.ItemConvTypSnd));
                    node.AddChildNode(new CLStbXmlElement("ItemConvTypRcv", tbl.ItemConvTypRcv));
                    node.AddChildNode(new CLStbXmlElement("IFTyp", tbl.IFTyp));
                    node.AddChildNode(new CLStbXmlElement("Protocol", tbl.Protocol));
                    node.AddChildNode(new CLStbXmlElement("Sort", tbl.Sort));
                    node.AddChildNode(new CLStbXmlElement("TelNO", tbl.TelNO));
                    node.AddChildNode(new CLStbXmlElement("FileOdr", tbl.FileOdr));
                    node.AddChildNode(new CLStbXmlElement("FileRslt", tbl.FileRslt));
                    node.AddChildNode(new CLStbXmlElement("ImgFilePath", tbl.ImgFilePath));
                    node.AddChildNode(new CLStbXmlElement("MailAddress", tbl.MailAddress));
                    node.AddChildNode(new CLStbXmlElement("FTP", tbl.FTP));
                    node.AddChildNode(new CLStbXmlElement("Memo", tbl.Memo));
                    node.AddChildNode(new CLStbXmlElement("RecordTyp", tbl.RecordTyp));
                    node.AddChildNode(new CLStbXmlElement("CenterCD", tbl.CenterCD));
                    // With UpSeq the full list reaches twenty children, or twenty-three when
                    // IsDBDEF adds the update columns.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // The same update columns are added here in the same order as in the other
                        // methods: UpDTTM, then UpPC, then UpStaff.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
                #endregion
            }
        }

        #endregion

        #region 施設間変換情報
        /// <summary>
        /// 施設間変換情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstTrustConv(CLStbXmlElement node, string mode, CLDataGLMstTrustConv tbl)
        {
            // TrustCom and TrustCD lead all three branches, in that order.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // Mode "2" gives four children: TrustCom, TrustCD, Can and UpSeq.
                case "2":     // 完全削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("TrustCom", tbl.TrustCom));
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3" gives three children, dropping Can.
                case "3":      // 物理削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("TrustCom", tbl.TrustCom));
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                default:                       // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:      // 新規登録
                case CLStbConst.C_UPDATE:      // 修正
                case CLStbConst.C_DELETE:      // 論理削除
                    case CLStbConst.C_PERFECTMATCH:  // 完全一致

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("TrustCom", tbl.TrustCom));
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("DataTyp", tbl.DataTyp));
                    node.AddChildNode(new CLStbXmlElement("ConvTyp", tbl.ConvTyp));
                    // RsltCD, ComCD and Priority are the columns in this list that go through
                    // StbCnvToString. The rest are passed as the table object holds them.
                    node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    node.AddChildNode(new CLStbXmlElement("AddComCD", tbl.AddComCD));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("ComTypCD", tbl.ComTypCD));
                    node.AddChildNode(new CLStbXmlElement("ComCD", tbl.ComCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Com", tbl.Com));
                    node.AddChildNode(new CLStbXmlElement("Detail", tbl.Detail));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    // The list up to UpSeq is fifteen children, or eighteen with the update
                    // columns.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // This is reached only from the full branch, after UpSeq, and only when
                        // mode.IsDBDEF() is true.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
                #endregion
            }
        }

        #endregion

        #region 単位情報
        /// <summary>
        /// 単位情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstUnit(CLStbXmlElement node, string mode, CLDataGLMstUnit tbl)
        {
            // Among this file's tables with a single leading column, UnitCD is the only one
            // converted with StbCnvToString; SectionCD, TrustCD and ValidComCD are passed
            // directly.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // Mode "2": UnitCD, Can and UpSeq.
                case "2":     // 完全削除

                    node.AddChildNode(new CLStbXmlElement("UnitCD", tbl.UnitCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3": UnitCD and UpSeq.
                case "3":      // 物理削除

                    node.AddChildNode(new CLStbXmlElement("UnitCD", tbl.UnitCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                default:                       // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:      // 新規登録
                case CLStbConst.C_UPDATE:      // 修正
                case CLStbConst.C_DELETE:      // 論理削除
                    case CLStbConst.C_PERFECTMATCH:  // 完全一致

                    node.AddChildNode(new CLStbXmlElement("UnitCD", tbl.UnitCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UnitNM", tbl.UnitNM));
                    // SIUnit, SIInfix and SIPostfix follow UnitNM without conversion. The full
                    // list is seven children, or ten with the update columns.
                    node.AddChildNode(new CLStbXmlElement("SIUnit", tbl.SIUnit));
                    node.AddChildNode(new CLStbXmlElement("SIInfix", tbl.SIInfix));
                    node.AddChildNode(new CLStbXmlElement("SIPostfix", tbl.SIPostfix));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // These update columns use the same conversions as every other method
                        // here.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
                #endregion
            }
        }
        #endregion

        #region 正常値コメント情報
        /// <summary>
        /// 正常値コメント情報ジャーナルxml出力
        /// </summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlGLMstValidCom(CLStbXmlElement node, string mode, CLDataGLMstValidCom tbl)
        {
            // This table has the shortest full list in the file: ValidComCD, Can, ValidCom and
            // UpSeq.
            switch (mode)
            {
                #region 完全削除時の項目順はテーブル定義順 (DBDEF対応)
                // Mode "2": ValidComCD, Can and UpSeq, three children.
                case "2":     // 完全削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("ValidComCD", tbl.ValidComCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 物理削除時の項目順
                // Mode "3": ValidComCD and UpSeq, two children.
                case "3":      // 物理削除

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("ValidComCD", tbl.ValidComCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                #endregion

                #region 新規登録、修正、論理削除、完全一致
                default:                       // 新規登録、修正、論理削除
                case CLStbConst.C_INSERT:      // 新規登録
                case CLStbConst.C_UPDATE:      // 修正
                case CLStbConst.C_DELETE:      // 論理削除
                    case CLStbConst.C_PERFECTMATCH:  // 完全一致

                    // 項目追加
                    node.AddChildNode(new CLStbXmlElement("ValidComCD", tbl.ValidComCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ValidCom", tbl.ValidCom));
                    // If IsDBDEF is true for the mode, this row ends with seven children;
                    // otherwise it stops here at four.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // DBDEFの場合
                    if (mode.IsDBDEF())
                    {
                        // UpDTTM again uses the YYYYMMDDHHMMSS conversion rather than
                        // StbCnvToString.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
                #endregion
            }
        }
        #endregion

        #endregion
    }
}
