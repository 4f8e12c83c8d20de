/*
 * Writes one row of each of five table types as child elements of a journal XML node, with one
 * private static writer per row type. Each writer branches on the mode string. "2" and "3" add
 * only a few leading columns plus UpSeq. Any other value adds the full column list ending in
 * UpSeq, then three update-audit columns only when DBDEFExtension.IsDBDEF accepts the mode. The
 * writers hold no state and return nothing; they only add to the node passed in, so element order
 * in the journal follows the order of the calls.
 */
using System;

using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    // CLTrzUpAnyTblUtil

    /// <summary>
    /// アップロードDLL 任意テーブル ジャーナルXML設定処理
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        #region //// 非公開メソッド ////


        /// <summary>
        /// Writes a GLOnlErr row. Modes "2" and "3" give two elements, ID and UpSeq. Any other mode
        /// gives 21 elements, or 24 with the audit trio. Calling it twice on the same node adds
        /// every element twice, because nothing here checks what the node already holds.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLOnlErr(CLStbXmlElement node, string mode, CLDataGLOnlErr tbl)
        {

            // The switch compares the mode by exact string value, so a null mode or an unlisted
            // value such as "1" or "4" falls into the default branch. Only "2" and "3" select the
            // short key-only output.
            switch (mode)
            {
                // The "2" and "3" branches are identical here. They write the leading key column
                // and the UpSeq column, in the same order as the first and last elements of the
                // full branch.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                case "3":
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                default:

                    // The full branch keeps a fixed column order. Text columns are passed through
                    // unchanged, date-time columns go through StbCnvToStringYYYYMMDDHHMMSS, and
                    // the rest go through StbCnvToString before they become element text.
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    // OnlErrDTTM is the only column in this writer, apart from the audit UpDTTM,
                    // that is converted with the YYYYMMDDHHMMSS formatter.
                    node.AddChildNode(new CLStbXmlElement("OnlErrDTTM", tbl.OnlErrDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("ErrTyp", tbl.ErrTyp));
                    node.AddChildNode(new CLStbXmlElement("ErrKey", tbl.ErrKey));
                    node.AddChildNode(new CLStbXmlElement("ErrLv", tbl.ErrLv));
                    node.AddChildNode(new CLStbXmlElement("MatKey", tbl.MatKey));
                    node.AddChildNode(new CLStbXmlElement("Confflg", tbl.Confflg));
                    node.AddChildNode(new CLStbXmlElement("ConfPC", tbl.ConfPC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ConfStaff", tbl.ConfStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MatFlg", tbl.MatFlg));
                    node.AddChildNode(new CLStbXmlElement("MatPC", tbl.MatPC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MatStaff", tbl.MatStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Msg", tbl.Msg));
                    node.AddChildNode(new CLStbXmlElement("KeyAddInf", tbl.KeyAddInf));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    // UpSeq is written last in every branch of all five writers, so a reader of
                    // any mode can always find it after the key columns.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // This check is reached only for modes other than "2" and "3". Whatever
                    // IsDBDEF answers for those two values never affects the output, and when it
                    // answers false the full record ends at UpSeq.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        // The three audit columns are appended after UpSeq, not before it, so they
                        // are always the final elements when present.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }

                    break;
            }
        }

        /// <summary>
        /// Writes a GLOnlRaw row. Both short modes give AnaCD, AnaSeq, RcvDT, RcvSeq and UpSeq,
        /// which are the first four columns of the full list followed by UpSeq. The default branch
        /// gives 25 elements, or 28 with the audit trio.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLOnlRaw(CLStbXmlElement node, string mode, CLDataGLOnlRaw tbl)
        {

            switch (mode)
            {
                // Modes "2" and "3" produce the same five elements here, so changing one without
                // the other makes the two short outputs diverge.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                case "3":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                default:

                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    // RcvDTTM and MatDTTM are the date-time columns of this row and use the
                    // YYYYMMDDHHMMSS formatter. RcvDT, AssyDT, AnaDT and RDTYMD are passed through
                    // as they stand, without any conversion.
                    node.AddChildNode(new CLStbXmlElement("RcvDTTM", tbl.RcvDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("MatFlg", tbl.MatFlg));
                    node.AddChildNode(new CLStbXmlElement("MatDTTM", tbl.MatDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("MatTyp", tbl.MatTyp));
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SeqSeq", tbl.SeqSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AnaDT", tbl.AnaDT));
                    node.AddChildNode(new CLStbXmlElement("AnaNO", tbl.AnaNO.StbCnvToString()));
                    // SID is passed as text while RID and RNO go through StbCnvToString, so these
                    // neighbouring identifiers reach the XML by different routes.
                    node.AddChildNode(new CLStbXmlElement("SID", tbl.SID));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RDTYMD", tbl.RDTYMD));
                    node.AddChildNode(new CLStbXmlElement("RNO", tbl.RNO.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    node.AddChildNode(new CLStbXmlElement("RackID", tbl.RackID));
                    node.AddChildNode(new CLStbXmlElement("RackPos", tbl.RackPos));
                    node.AddChildNode(new CLStbXmlElement("KeyAddInf", tbl.KeyAddInf));
                    node.AddChildNode(new CLStbXmlElement("FreeArea", tbl.FreeArea));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // Same gate as in the other writers: the audit trio is added only in the full
                    // branch and only when IsDBDEF accepts the mode.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }

                    break;
            }
        }

        /// <summary>
        /// Writes a GLOnlRawDat row. Both short modes give the four receive keys plus RecSeq, then
        /// UpSeq. The full branch adds the item, flag, result and message columns, and may add a
        /// base64 wave payload, so its element count depends on whether WaveRslt is present.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLOnlRawDat(CLStbXmlElement node, string mode, CLDataGLOnlRawDat tbl)
        {

            switch (mode)
            {
                // RecSeq is the extra key in this writer compared with GLOnlRaw. It sits after
                // RcvSeq in the short and full outputs alike.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RecSeq", tbl.RecSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                case "3":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RecSeq", tbl.RecSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                default:

                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("RcvDT", tbl.RcvDT));
                    node.AddChildNode(new CLStbXmlElement("RcvSeq", tbl.RcvSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RecSeq", tbl.RecSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("KindCD", tbl.KindCD));
                    node.AddChildNode(new CLStbXmlElement("ItemAddFlg", tbl.ItemAddFlg));
                    node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
                    node.AddChildNode(new CLStbXmlElement("RsltFlg", tbl.RsltFlg));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1Flg", tbl.AddComCD1Flg));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2Flg", tbl.AddComCD2Flg));
                    node.AddChildNode(new CLStbXmlElement("UnusualFlg", tbl.UnusualFlg));
                    // Rslt and Unit are passed as text without conversion, while WaveLen below
                    // goes through StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    node.AddChildNode(new CLStbXmlElement("Unit", tbl.Unit));
                    node.AddChildNode(new CLStbXmlElement("AnaErr", tbl.AnaErr));
                    node.AddChildNode(new CLStbXmlElement("AnaMsg", tbl.AnaMsg));
                    node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));
                    node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));
                    node.AddChildNode(new CLStbXmlElement("WaveLen", tbl.WaveLen.StbCnvToString()));

                    // Convert.ToBase64String throws on a null array, so the element is skipped
                    // instead. A row without a wave payload therefore has no WaveRslt element at
                    // all, not an empty one, and a reader must treat absence as no data.
                    if (tbl.WaveRslt != null)
                    {
                        // The bytes are encoded as base64 so binary data can sit in XML text. For
                        // example, the three bytes 0x01, 0x02 and 0x03 become the text "AQID".
                        node.AddChildNode(new CLStbXmlElement("WaveRslt", Convert.ToBase64String(tbl.WaveRslt)));
                    }

                    // FreeArea is written right after the optional WaveRslt, so its position in
                    // the element list shifts by one depending on whether WaveRslt exists.
                    node.AddChildNode(new CLStbXmlElement("FreeArea", tbl.FreeArea));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // The audit trio follows UpSeq only for full-branch modes that IsDBDEF
                    // accepts.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }

                    break;
            }
        }

        /// <summary>
        /// Writes a GLOnlRawSeqCur row, the smallest of the five. Both short modes give AnaCD,
        /// AnaSeq, AnaDT and UpSeq. The full branch adds only AnaNO before UpSeq, so it writes five
        /// elements, or eight with the audit trio.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLOnlRawSeqCur(CLStbXmlElement node, string mode, CLDataGLOnlRawSeqCur tbl)
        {

            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    // AnaDT is passed as text, without the date-time formatter, in the key
                    // branches and the full branch alike.
                    node.AddChildNode(new CLStbXmlElement("AnaDT", tbl.AnaDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                case "3":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("AnaDT", tbl.AnaDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                default:

                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("AnaDT", tbl.AnaDT));
                    // AnaNO is the only column that the full branch adds beyond the keys. It goes
                    // through StbCnvToString like the other non-text values.
                    node.AddChildNode(new CLStbXmlElement("AnaNO", tbl.AnaNO.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // As in the other writers, this check is never reached for "2" or "3".
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }

                    break;
            }
        }

        /// <summary>
        /// Writes a GLTrzCont row. This is the only writer whose two short modes differ: "2" gives
        /// RID, InContSeq, Can and UpSeq, while "3" drops Can. The default branch writes 38
        /// elements, or 41 with the audit trio.
        /// </summary>
        private static void WriteAnyTblJnlXmlGLTrzCont(CLStbXmlElement node, string mode, CLDataGLTrzCont tbl)
        {

            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    // Can is part of the mode "2" output and of the full output, directly after
                    // the two key columns in both.
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                case "3":
                    // Unlike mode "2", this branch writes only the two key columns before UpSeq,
                    // so a mode "3" record carries no Can element.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    break;

                default:

                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // The full column list follows the key and Can columns in a fixed order that a
                    // reader of this journal may depend on. Inserting or reordering lines changes
                    // the element sequence of every full record.
                    node.AddChildNode(new CLStbXmlElement("HisBarCD", tbl.HisBarCD));
                    node.AddChildNode(new CLStbXmlElement("LisBarCD", tbl.LisBarCD));
                    node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
                    node.AddChildNode(new CLStbXmlElement("RDTYMD", tbl.RDTYMD));
                    node.AddChildNode(new CLStbXmlElement("ContSeq", tbl.ContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("PickFlg", tbl.PickFlg));
                    // Each pick, accept, arrival, receipt and send stage pairs a flag or count
                    // with a date-time that uses the YYYYMMDDHHMMSS formatter. The staff and PC
                    // columns of each stage go through StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("PickDTTM", tbl.PickDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("PickStaff", tbl.PickStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PickPC", tbl.PickPC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AcceptFlg", tbl.AcceptFlg));
                    node.AddChildNode(new CLStbXmlElement("AcceptDTTM", tbl.AcceptDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("AcceptStaff", tbl.AcceptStaff.StbCnvToString()));
                    // DonateStaff sits between AcceptStaff and AcceptPC, so the accept-stage
                    // columns are not contiguous in the output.
                    node.AddChildNode(new CLStbXmlElement("DonateStaff", tbl.DonateStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AcceptPC", tbl.AcceptPC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ArrFlg", tbl.ArrFlg));
                    node.AddChildNode(new CLStbXmlElement("ArrDTTM", tbl.ArrDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("ArrPC", tbl.ArrPC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ArrStaff", tbl.ArrStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ArrContSeq", tbl.ArrContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ArrSeqTotal", tbl.ArrSeqTotal.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AsRcptDTTM", tbl.AsRcptDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("AsRcptStaff", tbl.AsRcptStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ContCnt", tbl.ContCnt.StbCnvToString()));
                    // Reserve, Snd, SndEx and Rsv1 are passed as text unchanged, while the send
                    // counts SndCnt and SndExCnt go through StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("Reserve", tbl.Reserve));
                    node.AddChildNode(new CLStbXmlElement("RcptSndDTTM", tbl.RcptSndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("SndExDTTM", tbl.SndExDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("SndExCnt", tbl.SndExCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndEx", tbl.SndEx));
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // The audit trio is appended after UpSeq only when IsDBDEF accepts a
                    // full-branch mode, matching the other four writers.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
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
