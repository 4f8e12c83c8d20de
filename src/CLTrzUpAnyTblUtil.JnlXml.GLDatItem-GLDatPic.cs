/*
 * Four private static writers, one for each row type (item, key, order and graph picture), build
 * child elements from a row's properties and add them to a CLStbXmlElement supplied by the caller.
 * They return nothing, so their only output is the change to that node. Each one switches on the
 * mode string in the same way. Modes "2" and "3" write a short set of identifying columns plus
 * UpSeq, and "2" also writes Can. Any other value, null included, writes the full column list, and
 * only in that branch does DBDEFExtension.IsDBDEF(mode) decide whether UpDTTM, UpPC and UpStaff
 * follow. The writers share no state, so they can be called in any order and on any node.
 */
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// すべてのテーブル更新ユーティリティクラス。
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        #region ジャーナルXML作成：検体項目情報

        /// <summary>
        /// ジャーナルXML作成：検体項目情報
        /// </summary>
        /// <param name="node">XML出力先ノード</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">データレイヤ</param>
        private static void WriteAnyTblJnlXmlGLDatItem(CLStbXmlElement node, string mode, CLDataGLDatItem tbl)
        {

            // Case labels match by value, not by position, so placing default first does not keep
            // "2" or "3" from being chosen. Any other mode, such as "1" or null, goes to default.
            switch (mode)
            {
                // Full-row branch: every column of the item row is added in the order of the calls
                // below. Reordering these lines changes the order in which children are added to
                // node.
                default:

                    // Element names are literal strings, not taken from the property names.
                    // Renaming a property on CLDataGLDatItem leaves its element name as it is, and
                    // a new column is not journaled until a line is added to this list.
                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("MstKindCD", tbl.MstKindCD));
                    node.AddChildNode(new CLStbXmlElement("KindGrCD", tbl.KindGrCD));
                    node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
                    node.AddChildNode(new CLStbXmlElement("FieldCD", tbl.FieldCD));
                    // Columns wrapped in CLStbExtensions.StbCnvToString, such as RID, InContSeq
                    // and RsltCD, are converted before they reach the element constructor. The
                    // other columns are passed as they are.
                    node.AddChildNode(new CLStbXmlElement("InContSeq", CLStbExtensions.StbCnvToString(tbl.InContSeq)));
                    node.AddChildNode(new CLStbXmlElement("OdrStyle", tbl.OdrStyle));
                    node.AddChildNode(new CLStbXmlElement("SetOdr", tbl.SetOdr));
                    node.AddChildNode(new CLStbXmlElement("RsltCD", CLStbExtensions.StbCnvToString(tbl.RsltCD)));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    node.AddChildNode(new CLStbXmlElement("FloatCom", tbl.FloatCom));
                    node.AddChildNode(new CLStbXmlElement("FloatRslt", CLStbExtensions.StbCnvToString(tbl.FloatRslt)));
                    node.AddChildNode(new CLStbXmlElement("NextDil", tbl.NextDil));
                    node.AddChildNode(new CLStbXmlElement("FinalSTS", tbl.FinalSTS));
                    node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
                    node.AddChildNode(new CLStbXmlElement("RcptSTS", tbl.RcptSTS));
                    node.AddChildNode(new CLStbXmlElement("TrustSTS", tbl.TrustSTS));
                    node.AddChildNode(new CLStbXmlElement("TrustCD", tbl.TrustCD));
                    node.AddChildNode(new CLStbXmlElement("ItemSTS", tbl.ItemSTS));
                    node.AddChildNode(new CLStbXmlElement("OdrHours", tbl.OdrHours));
                    node.AddChildNode(new CLStbXmlElement("Insurance", tbl.Insurance));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));
                    node.AddChildNode(new CLStbXmlElement("AddComFree1", tbl.AddComFree1));
                    node.AddChildNode(new CLStbXmlElement("AddComFree2", tbl.AddComFree2));
                    node.AddChildNode(new CLStbXmlElement("ChkUnusual", tbl.ChkUnusual));
                    node.AddChildNode(new CLStbXmlElement("Unusual", tbl.Unusual));
                    node.AddChildNode(new CLStbXmlElement("ChkStd", tbl.ChkStd));
                    node.AddChildNode(new CLStbXmlElement("ChkWarn", tbl.ChkWarn));
                    node.AddChildNode(new CLStbXmlElement("ChkPanic", tbl.ChkPanic));
                    node.AddChildNode(new CLStbXmlElement("ChkPast", tbl.ChkPast));
                    node.AddChildNode(new CLStbXmlElement("ChkPair", tbl.ChkPair));
                    node.AddChildNode(new CLStbXmlElement("ChkZone", tbl.ChkZone));
                    node.AddChildNode(new CLStbXmlElement("ChkZoneDetail", tbl.ChkZoneDetail));
                    node.AddChildNode(new CLStbXmlElement("ChkAna", tbl.ChkAna));
                    node.AddChildNode(new CLStbXmlElement("ChkReexm", tbl.ChkReexm));
                    node.AddChildNode(new CLStbXmlElement("ChkCluster", tbl.ChkCluster));
                    node.AddChildNode(new CLStbXmlElement("ChkEx", tbl.ChkEx));
                    node.AddChildNode(new CLStbXmlElement("ChkQC", tbl.ChkQC));
                    node.AddChildNode(new CLStbXmlElement("ChkQCMulti", tbl.ChkQCMulti));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("AnaErrView", tbl.AnaErrView));
                    node.AddChildNode(new CLStbXmlElement("AnaErr", tbl.AnaErr));
                    node.AddChildNode(new CLStbXmlElement("AnaMsg", tbl.AnaMsg));
                    // Timestamp columns go through StbCnvToStringYYYYMMDDHHMMSS instead of
                    // StbCnvToString. Use the same helper for any new date-time column so it is
                    // written like AssyDTTM and InputDTTM.
                    node.AddChildNode(new CLStbXmlElement("AssyDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.AssyDTTM)));
                    node.AddChildNode(new CLStbXmlElement("LoadInfo1", tbl.LoadInfo1));
                    node.AddChildNode(new CLStbXmlElement("LoadInfo2", tbl.LoadInfo2));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", CLStbExtensions.StbCnvToString(tbl.ReexmSeq)));
                    node.AddChildNode(new CLStbXmlElement("ReexmCnt", CLStbExtensions.StbCnvToString(tbl.ReexmCnt)));
                    node.AddChildNode(new CLStbXmlElement("PastSort", CLStbExtensions.StbCnvToString(tbl.PastSort)));
                    node.AddChildNode(new CLStbXmlElement("InputDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.InputDTTM)));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    // UpSeq is written in every branch of all four writers, so it is the one
                    // column that every journal node from this code carries, whatever the mode.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    // In this branch mode can never be "2" or "3", because those values have their
                    // own cases. The check only decides whether the three audit columns are added
                    // after UpSeq.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.UpDTTM)));
                        node.AddChildNode(new CLStbXmlElement("UpPC", CLStbExtensions.StbCnvToString(tbl.UpPC)));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", CLStbExtensions.StbCnvToString(tbl.UpStaff)));
                    }

                    // Without this break the compiler rejects the fall-through into the next
                    // section, so every branch must end here.
                    break;

                // Mode "2" writes RID, ItemCD, Can and UpSeq, four children in that order. It
                // never writes the audit columns, whatever IsDBDEF would return for the mode.
                case "2":

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
                // Mode "3" drops Can as well, leaving three children: RID, ItemCD and then UpSeq.
                // Across all four writers, "3" differs from "2" only by leaving out Can.
                case "3":

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
            }

        }
        #endregion

        #region ジャーナルXML作成：検査依頼キー

        /// <summary>
        /// ジャーナルXML作成：検査依頼キー
        /// </summary>
        /// <param name="node">XML出力先ノード</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">データレイヤ</param>
        private static void WriteAnyTblJnlXmlGLDatKey(CLStbXmlElement node, string mode, CLDataGLDatKey tbl)
        {

            // The mode split is the same as in the item writer, but the identifying columns here
            // are OtherSYS and HisCD. RID is written only in the full branch.
            switch (mode)
            {
                default:

                    // GuiHisCD and RID appear only in this full branch. Modes "2" and "3" leave
                    // both out, so a journal node from those modes cannot be tied to a RID through
                    // this table.
                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("GuiHisCD", tbl.GuiHisCD));
                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    // As in the other writers, the audit columns depend on IsDBDEF only for modes
                    // that reached default. They are added after UpSeq, so they are the last
                    // children.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.UpDTTM)));
                        node.AddChildNode(new CLStbXmlElement("UpPC", CLStbExtensions.StbCnvToString(tbl.UpPC)));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", CLStbExtensions.StbCnvToString(tbl.UpStaff)));
                    }

                    break;
                // Mode "2" writes OtherSYS, HisCD, Can and UpSeq, four children.
                case "2":

                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
                // Mode "3" writes OtherSYS, HisCD and UpSeq, three children, with Can left out.
                case "3":

                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
            }

        }
        #endregion

        #region ジャーナルXML作成：検査依頼

        /// <summary>
        /// ジャーナルXML作成：検査依頼
        /// </summary>
        /// <param name="node">XML出力先ノード</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">データレイヤ</param>
        private static void WriteAnyTblJnlXmlGLDatOrder(CLStbXmlElement node, string mode, CLDataGLDatOrder tbl)
        {

            // The order row has the longest full branch of the four writers. Its "2" and "3"
            // branches are the shortest, because RID alone identifies the row there.
            switch (mode)
            {
                default:

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RDTYMD", tbl.RDTYMD));
                    node.AddChildNode(new CLStbXmlElement("Reserve", tbl.Reserve));
                    node.AddChildNode(new CLStbXmlElement("OdrStyle", tbl.OdrStyle));
                    node.AddChildNode(new CLStbXmlElement("OdrHours", tbl.OdrHours));
                    node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("GuiHisCD", tbl.GuiHisCD));
                    node.AddChildNode(new CLStbXmlElement("OdrDT", tbl.OdrDT));
                    // RcptDTTM and PickOdrDTTM go through the date-time helper. OdrDT, RDTYMD and
                    // BirthDT are passed as they are, so these values are not reformatted here.
                    node.AddChildNode(new CLStbXmlElement("RcptDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.RcptDTTM)));
                    node.AddChildNode(new CLStbXmlElement("PickOdrDTTMFlg", tbl.PickOdrDTTMFlg));
                    node.AddChildNode(new CLStbXmlElement("PickOdrDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.PickOdrDTTM)));
                    node.AddChildNode(new CLStbXmlElement("PastSort", CLStbExtensions.StbCnvToString(tbl.PastSort)));
                    // PPID, PPIDSeq and DocID are converted with StbCnvToString, like RID, while
                    // PID and the name columns are passed directly.
                    node.AddChildNode(new CLStbXmlElement("PPID", CLStbExtensions.StbCnvToString(tbl.PPID)));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", CLStbExtensions.StbCnvToString(tbl.PPIDSeq)));
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("PIDTyp", tbl.PIDTyp));
                    node.AddChildNode(new CLStbXmlElement("PID", tbl.PID));
                    node.AddChildNode(new CLStbXmlElement("NicTyp", tbl.NicTyp));
                    node.AddChildNode(new CLStbXmlElement("PNMKana", tbl.PNMKana));
                    node.AddChildNode(new CLStbXmlElement("PNM", tbl.PNM));
                    node.AddChildNode(new CLStbXmlElement("RealPNMKana", tbl.RealPNMKana));
                    node.AddChildNode(new CLStbXmlElement("RealPNM", tbl.RealPNM));
                    node.AddChildNode(new CLStbXmlElement("Sex", tbl.Sex));
                    node.AddChildNode(new CLStbXmlElement("BirthDT", tbl.BirthDT));
                    node.AddChildNode(new CLStbXmlElement("Age", tbl.Age));
                    node.AddChildNode(new CLStbXmlElement("Infection", tbl.Infection));
                    node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
                    node.AddChildNode(new CLStbXmlElement("DeptCD", tbl.DeptCD));
                    node.AddChildNode(new CLStbXmlElement("DeptANM", tbl.DeptANM));
                    node.AddChildNode(new CLStbXmlElement("WardCD", tbl.WardCD));
                    node.AddChildNode(new CLStbXmlElement("WardANM", tbl.WardANM));
                    node.AddChildNode(new CLStbXmlElement("RoomCD", tbl.RoomCD));
                    node.AddChildNode(new CLStbXmlElement("RoomANM", tbl.RoomANM));
                    node.AddChildNode(new CLStbXmlElement("BedCD", tbl.BedCD));
                    node.AddChildNode(new CLStbXmlElement("BedANM", tbl.BedANM));
                    node.AddChildNode(new CLStbXmlElement("DocID", CLStbExtensions.StbCnvToString(tbl.DocID)));
                    node.AddChildNode(new CLStbXmlElement("DocNMKana", tbl.DocNMKana));
                    node.AddChildNode(new CLStbXmlElement("DocNM", tbl.DocNM));
                    node.AddChildNode(new CLStbXmlElement("DialyTyp", tbl.DialyTyp));
                    node.AddChildNode(new CLStbXmlElement("OpeTyp", tbl.OpeTyp));
                    node.AddChildNode(new CLStbXmlElement("PostNO", tbl.PostNO));
                    node.AddChildNode(new CLStbXmlElement("AddressCD", tbl.AddressCD));
                    node.AddChildNode(new CLStbXmlElement("Address", tbl.Address));
                    node.AddChildNode(new CLStbXmlElement("Insurance", tbl.Insurance));
                    node.AddChildNode(new CLStbXmlElement("HisEx", tbl.HisEx));
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    // The audit columns are added only for full-branch modes that IsDBDEF accepts.
                    // Otherwise the node ends at UpSeq.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.UpDTTM)));
                        node.AddChildNode(new CLStbXmlElement("UpPC", CLStbExtensions.StbCnvToString(tbl.UpPC)));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", CLStbExtensions.StbCnvToString(tbl.UpStaff)));
                    }


                    break;

                // Here "3" is listed before "2", unlike in the other writers; because labels match
                // by value, this order has no effect. Mode "3" writes only RID and UpSeq.
                case "3":

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
                // Mode "2" writes RID, Can and UpSeq, three children, the fewest of any "2"
                // branch.
                case "2":

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
            }

        }
        #endregion

        #region ジャーナルXML作成：検査結果グラフ

        /// <summary>
        /// ジャーナルXML作成：検査結果グラフ
        /// </summary>
        /// <param name="node">XML出力先ノード</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">データレイヤ</param>
        private static void WriteAnyTblJnlXmlGLDatPic(CLStbXmlElement node, string mode, CLDataGLDatPic tbl)
        {
            // For graph rows, Seq is written next to RID and ItemCD in every branch, so all three
            // columns identify the row in each mode.
            switch (mode)
            {
                default:

                    // The full branch writes RID, ItemCD and Seq first, then Can, the
                    // re-examination counters, the image path, six comment columns, Rep, Snd and
                    // UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", CLStbExtensions.StbCnvToString(tbl.Seq)));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", CLStbExtensions.StbCnvToString(tbl.ReexmSeq)));
                    node.AddChildNode(new CLStbXmlElement("ReexmCnt", CLStbExtensions.StbCnvToString(tbl.ReexmCnt)));
                    // ImgFilePath is written only as a value. No file is opened or checked here,
                    // so a path to a missing file is journaled just the same.
                    node.AddChildNode(new CLStbXmlElement("ImgFilePath", tbl.ImgFilePath));
                    node.AddChildNode(new CLStbXmlElement("Com1", tbl.Com1));
                    node.AddChildNode(new CLStbXmlElement("Com2", tbl.Com2));
                    node.AddChildNode(new CLStbXmlElement("Com3", tbl.Com3));
                    node.AddChildNode(new CLStbXmlElement("Com4", tbl.Com4));
                    node.AddChildNode(new CLStbXmlElement("Com5", tbl.Com5));
                    node.AddChildNode(new CLStbXmlElement("Com6", tbl.Com6));
                    node.AddChildNode(new CLStbXmlElement("Rep", tbl.Rep));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    // The same IsDBDEF gate as in the other writers adds UpDTTM, UpPC and UpStaff
                    // after UpSeq for qualifying modes only.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", CLStbExtensions.StbCnvToStringYYYYMMDDHHMMSS(tbl.UpDTTM)));
                        node.AddChildNode(new CLStbXmlElement("UpPC", CLStbExtensions.StbCnvToString(tbl.UpPC)));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", CLStbExtensions.StbCnvToString(tbl.UpStaff)));
                    }

                    break;

                // Mode "2" writes RID, ItemCD, Seq, Can and UpSeq, five children.
                case "2":

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", CLStbExtensions.StbCnvToString(tbl.Seq)));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
                // Mode "3" writes RID, ItemCD, Seq and UpSeq, four children, leaving out Can as in
                // the other writers.
                case "3":

                    node.AddChildNode(new CLStbXmlElement("RID", CLStbExtensions.StbCnvToString(tbl.RID)));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", CLStbExtensions.StbCnvToString(tbl.Seq)));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", CLStbExtensions.StbCnvToString(tbl.UpSeq)));

                    break;
            }
        }
        #endregion
    }
}
