/*
 * Turns one row of each of six master tables into child elements of a journal XML node, with one
 * method per table. Each method switches on the mode string. Mode "2" writes the key, Can and
 * UpSeq; mode "3" writes the key and UpSeq; any other mode writes the full column set, and adds
 * UpDTTM, UpPC and UpStaff when DBDEFExtension.IsDBDEF(mode) returns true. The methods keep no
 * state of their own and only append to the node passed in, so the order of the AddChildNode calls
 * is the element order in the output. Non-text values go through StbCnvToString, and byte arrays
 * are written as Base64 or left out when null.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using System.Transactions;

namespace Talnovan.LRP.Trz
{
    partial class CLTrzUpAnyTblUtil
    {
        //------------------------------------------------------------
        // マスタ（JnlXml作成）
        //------------------------------------------------------------

        #region 国籍マスタ(PFMstNationality)
        private static void WriteAnyTblJnlXmlPFMstNationality(CLStbXmlElement node, string mode, CLDataPFMstNationality tbl)
        {
            // The mode is matched as exact text, so only "2" and "3" get the short layouts; every
            // other value, null included, falls to the default branch and produces the full insert
            // layout.
            switch (mode)
            {
                // An update entry carries only the key, the Can flag and UpSeq, so NationalityNM
                // is not written for this mode.
                case "2": //更新
                    node.AddChildNode(new CLStbXmlElement("NationalityCD", tbl.NationalityCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;
                // A delete entry drops Can as well as the name, leaving only the key and UpSeq.
                case "3": //削除
                    node.AddChildNode(new CLStbXmlElement("NationalityCD", tbl.NationalityCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;

                // Element order here is NationalityCD, Can, NationalityNM, UpSeq, and then the
                // three audit columns only when the check below passes.
                default:   //新規登録
                    node.AddChildNode(new CLStbXmlElement("NationalityCD", tbl.NationalityCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("NationalityNM", tbl.NationalityNM));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    // The audit columns depend on IsDBDEF(mode) alone, so two inserts of the same
                    // row can differ only by these three elements.
                    if (DBDEFExtension.IsDBDEF(mode))
                    {
                        // UpDTTM goes through StbCnvToStringYYYYMMDDHHMMSS, while UpPC and UpStaff
                        // use the plain StbCnvToString conversion.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }
        #endregion

        #region 職業マスタ(PFMstOccupation)
        /// <summary>
        /// Same three-way layout as the nationality writer, keyed by OccupationCD; only the insert
        /// branch carries OccupationNM.
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstOccupation(CLStbXmlElement node, string mode, CLDataPFMstOccupation tbl)
        {
            switch (mode)
            {
                case "2": //更新
                    node.AddChildNode(new CLStbXmlElement("OccupationCD", tbl.OccupationCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;
                // A delete entry has just OccupationCD and UpSeq; Can is written only for update
                // and insert.
                case "3": //削除
                    node.AddChildNode(new CLStbXmlElement("OccupationCD", tbl.OccupationCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;

                default:   //新規登録
                    node.AddChildNode(new CLStbXmlElement("OccupationCD", tbl.OccupationCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("OccupationNM", tbl.OccupationNM));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    // With IsDBDEF(mode) true, the insert gains UpDTTM, UpPC and UpStaff after
                    // UpSeq, for seven elements in all; otherwise it has four.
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

        #region オンラインプロトコルマスタ(PFMstOnlProtocol)
        /// <summary>
        /// Keyed by OnlProtocolCD; update and delete stay as short as the other writers, while
        /// insert writes 18 elements before the optional audit columns, or 21 with them.
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstOnlProtocol(CLStbXmlElement node, string mode, CLDataPFMstOnlProtocol tbl)
        {
            switch (mode)
            {
                case "2": //更新
                    node.AddChildNode(new CLStbXmlElement("OnlProtocolCD", tbl.OnlProtocolCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;
                case "3": //削除
                    node.AddChildNode(new CLStbXmlElement("OnlProtocolCD", tbl.OnlProtocolCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;

                default:   //新規登録
                    // The Odr* columns are written in a fixed order with no branching between
                    // them, so every insert entry lists all of them, whatever their values are.
                    node.AddChildNode(new CLStbXmlElement("OnlProtocolCD", tbl.OnlProtocolCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("OnlProtocolNM", tbl.OnlProtocolNM));
                    node.AddChildNode(new CLStbXmlElement("OdrQuery", tbl.OdrQuery));
                    node.AddChildNode(new CLStbXmlElement("OdrOrder", tbl.OdrOrder));
                    node.AddChildNode(new CLStbXmlElement("OdrLbl", tbl.OdrLbl));
                    node.AddChildNode(new CLStbXmlElement("OdrArr", tbl.OdrArr));
                    node.AddChildNode(new CLStbXmlElement("OdrRslt", tbl.OdrRslt));
                    node.AddChildNode(new CLStbXmlElement("OdrDisp", tbl.OdrDisp));
                    node.AddChildNode(new CLStbXmlElement("OdrGUI", tbl.OdrGUI));
                    node.AddChildNode(new CLStbXmlElement("OdrQC", tbl.OdrQC));
                    node.AddChildNode(new CLStbXmlElement("OdrWS", tbl.OdrWS));
                    node.AddChildNode(new CLStbXmlElement("OdrPolling", tbl.OdrPolling));
                    // Among the non-audit columns of this table, OdrPollingTM and UpSeq are the
                    // only values passed through StbCnvToString; the rest are handed to the
                    // element as they stand.
                    node.AddChildNode(new CLStbXmlElement("OdrPollingTM", tbl.OdrPollingTM.StbCnvToString()));
                    // OpxExCD1 and OpxExCD2 are copied as plain values, and no lookup of the
                    // referenced rows happens here.
                    node.AddChildNode(new CLStbXmlElement("OpxExCD1", tbl.OpxExCD1));
                    node.AddChildNode(new CLStbXmlElement("OpxExCD2", tbl.OpxExCD2));
                    node.AddChildNode(new CLStbXmlElement("StsTest", tbl.StsTest));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    // The audit columns are added after StsTest and UpSeq only when IsDBDEF(mode)
                    // returns true.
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

        #region 検体検査部マスタ(PFMstOpx)
        /// <summary>
        /// Keyed by OpxCD; the insert branch writes the log, COM, TCP, PIPE and SLOT settings one
        /// after another, with no branching on any mode column.
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstOpx(CLStbXmlElement node, string mode, CLDataPFMstOpx tbl)
        {
            switch (mode)
            {
                case "2": //更新
                    node.AddChildNode(new CLStbXmlElement("OpxCD", tbl.OpxCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;
                case "3": //削除
                    node.AddChildNode(new CLStbXmlElement("OpxCD", tbl.OpxCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;

                default:   //新規登録
                    node.AddChildNode(new CLStbXmlElement("OpxCD", tbl.OpxCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("OpxTyp", tbl.OpxTyp));
                    node.AddChildNode(new CLStbXmlElement("OpxNM", tbl.OpxNM));
                    // LogDays is converted with StbCnvToString, while LogPath and LogTyp go in as
                    // they stand.
                    node.AddChildNode(new CLStbXmlElement("LogPath", tbl.LogPath));
                    node.AddChildNode(new CLStbXmlElement("LogDays", tbl.LogDays.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("LogTyp", tbl.LogTyp));
                    // All COM settings are written even when the row uses another connection type;
                    // only COMRcvtimeout is converted with StbCnvToString.
                    node.AddChildNode(new CLStbXmlElement("COMDevice", tbl.COMDevice));
                    node.AddChildNode(new CLStbXmlElement("COMBaudrate", tbl.COMBaudrate));
                    node.AddChildNode(new CLStbXmlElement("COMDatabit", tbl.COMDatabit));
                    node.AddChildNode(new CLStbXmlElement("COMParity", tbl.COMParity));
                    node.AddChildNode(new CLStbXmlElement("COMStopbit", tbl.COMStopbit));
                    node.AddChildNode(new CLStbXmlElement("COMFlowctrl", tbl.COMFlowctrl));
                    node.AddChildNode(new CLStbXmlElement("COMRcvtimeout", tbl.COMRcvtimeout.StbCnvToString()));
                    // TCPBasePort and TCPConnPort go through StbCnvToString; the IP strings and
                    // TCPMode are passed as they are.
                    node.AddChildNode(new CLStbXmlElement("TCPMode", tbl.TCPMode));
                    node.AddChildNode(new CLStbXmlElement("TCPBaseIP", tbl.TCPBaseIP));
                    node.AddChildNode(new CLStbXmlElement("TCPBasePort", tbl.TCPBasePort.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("TCPConnIP", tbl.TCPConnIP));
                    node.AddChildNode(new CLStbXmlElement("TCPConnPort", tbl.TCPConnPort.StbCnvToString()));
                    // The PIPE and SLOT columns follow the same rule and appear whether or not the
                    // row uses them.
                    node.AddChildNode(new CLStbXmlElement("PIPEMode", tbl.PIPEMode));
                    node.AddChildNode(new CLStbXmlElement("PIPEName", tbl.PIPEName));
                    node.AddChildNode(new CLStbXmlElement("PIPETyp", tbl.PIPETyp));
                    node.AddChildNode(new CLStbXmlElement("PIPEAccess", tbl.PIPEAccess));
                    node.AddChildNode(new CLStbXmlElement("SLOTMode", tbl.SLOTMode));
                    node.AddChildNode(new CLStbXmlElement("SLOTName", tbl.SLOTName));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    // The audit columns come last, after UpSeq, and only when IsDBDEF(mode)
                    // returns true.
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

        #region 検体検査部制御マスタ(PFMstOpxEx)
        /// <summary>
        /// Keyed by OpxExCD. The insert branch pairs each *Use flag with an optional byte-array
        /// *Data column, and writes retry, collision, polling, timeout, error and BCC settings as
        /// well. Byte arrays are written as Base64, and the element is left out entirely when the
        /// array is null.
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstOpxEx(CLStbXmlElement node, string mode, CLDataPFMstOpxEx tbl)
        {
            switch (mode)
            {
                case "2": //更新
                    node.AddChildNode(new CLStbXmlElement("OpxExCD", tbl.OpxExCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;
                case "3": //削除
                    node.AddChildNode(new CLStbXmlElement("OpxExCD", tbl.OpxExCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;

                default:   //新規登録
                    node.AddChildNode(new CLStbXmlElement("OpxExCD", tbl.OpxExCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("OpxExNM", tbl.OpxExNM));
                    // OpxRcvTimeOut, SndDelay and Encode are converted with StbCnvToString;
                    // DispOut and EncodeEx are passed as they stand.
                    node.AddChildNode(new CLStbXmlElement("OpxRcvTimeOut", tbl.OpxRcvTimeOut.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SndDelay", tbl.SndDelay.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DispOut", tbl.DispOut));
                    node.AddChildNode(new CLStbXmlElement("Encode", tbl.Encode.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("EncodeEx", tbl.EncodeEx));
                    // Each *Use flag is written every time, but its data element appears only when
                    // the array is non-null. Convert.ToBase64String throws on null, so the guard
                    // both avoids that and marks absence by a missing element. For example, bytes
                    // {1, 2, 3} become "AQID".
                    node.AddChildNode(new CLStbXmlElement("StartUse", tbl.StartUse));
                    if (tbl.StartData != null) { node.AddChildNode(new CLStbXmlElement("StartData", Convert.ToBase64String(tbl.StartData))); }
                    node.AddChildNode(new CLStbXmlElement("EndUse", tbl.EndUse));
                    // The guard follows the same pattern for End, Ack, Nak and the others; an
                    // empty but non-null array still produces an element with empty Base64 text.
                    if (tbl.EndData != null) { node.AddChildNode(new CLStbXmlElement("EndData", Convert.ToBase64String(tbl.EndData))); }
                    node.AddChildNode(new CLStbXmlElement("AckUse", tbl.AckUse));
                    if (tbl.AckData != null) { node.AddChildNode(new CLStbXmlElement("AckData", Convert.ToBase64String(tbl.AckData))); }
                    node.AddChildNode(new CLStbXmlElement("NakUse", tbl.NakUse));
                    if (tbl.NakData != null) { node.AddChildNode(new CLStbXmlElement("NakData", Convert.ToBase64String(tbl.NakData))); }
                    node.AddChildNode(new CLStbXmlElement("EnqUse", tbl.EnqUse));
                    if (tbl.EnqData != null) { node.AddChildNode(new CLStbXmlElement("EnqData", Convert.ToBase64String(tbl.EnqData))); }
                    node.AddChildNode(new CLStbXmlElement("EotUse", tbl.EotUse));
                    if (tbl.EotData != null) { node.AddChildNode(new CLStbXmlElement("EotData", Convert.ToBase64String(tbl.EotData))); }
                    node.AddChildNode(new CLStbXmlElement("SkipUse", tbl.SkipUse));
                    if (tbl.SkipData != null) { node.AddChildNode(new CLStbXmlElement("SkipData", Convert.ToBase64String(tbl.SkipData))); }
                    // Other1 through Other4 repeat the flag-then-guarded-data pattern one after
                    // another, each pair written independently.
                    node.AddChildNode(new CLStbXmlElement("Other1Use", tbl.Other1Use));
                    if (tbl.Other1Data != null) { node.AddChildNode(new CLStbXmlElement("Other1Data", Convert.ToBase64String(tbl.Other1Data))); }
                    node.AddChildNode(new CLStbXmlElement("Other2Use", tbl.Other2Use));
                    if (tbl.Other2Data != null) { node.AddChildNode(new CLStbXmlElement("Other2Data", Convert.ToBase64String(tbl.Other2Data))); }
                    node.AddChildNode(new CLStbXmlElement("Other3Use", tbl.Other3Use));
                    if (tbl.Other3Data != null) { node.AddChildNode(new CLStbXmlElement("Other3Data", Convert.ToBase64String(tbl.Other3Data))); }
                    node.AddChildNode(new CLStbXmlElement("Other4Use", tbl.Other4Use));
                    if (tbl.Other4Data != null) { node.AddChildNode(new CLStbXmlElement("Other4Data", Convert.ToBase64String(tbl.Other4Data))); }
                    // NAKRetry, CollisionWait, PollingDelay and RevTimeOutWait are converted with
                    // StbCnvToString; NAKNext, Collision and CollisionNext are passed as they
                    // stand.
                    node.AddChildNode(new CLStbXmlElement("NAKRetry", tbl.NAKRetry.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("NAKNext", tbl.NAKNext));
                    node.AddChildNode(new CLStbXmlElement("Collision", tbl.Collision));
                    node.AddChildNode(new CLStbXmlElement("CollisionWait", tbl.CollisionWait.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("CollisionNext", tbl.CollisionNext));
                    // PollingUse is a single flag for two data arrays, and each array is guarded
                    // by itself, so an entry can carry PollingData1, PollingData2, both or
                    // neither.
                    node.AddChildNode(new CLStbXmlElement("PollingUse", tbl.PollingUse));
                    if (tbl.PollingData1 != null) { node.AddChildNode(new CLStbXmlElement("PollingData1", Convert.ToBase64String(tbl.PollingData1))); }
                    if (tbl.PollingData2 != null) { node.AddChildNode(new CLStbXmlElement("PollingData2", Convert.ToBase64String(tbl.PollingData2))); }
                    node.AddChildNode(new CLStbXmlElement("PollingDelay", tbl.PollingDelay.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RevTimeOutWait", tbl.RevTimeOutWait.StbCnvToString()));
                    // The error and BCC columns are plain values with no conversion, written just
                    // before UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RevTimeOutErr", tbl.RevTimeOutErr));
                    node.AddChildNode(new CLStbXmlElement("ErrOpxErr", tbl.ErrOpxErr));
                    node.AddChildNode(new CLStbXmlElement("ErrOpxExErr", tbl.ErrOpxExErr));
                    node.AddChildNode(new CLStbXmlElement("EnqLockUse", tbl.EnqLockUse));
                    node.AddChildNode(new CLStbXmlElement("BccUse", tbl.BccUse));
                    node.AddChildNode(new CLStbXmlElement("BccMathTyp", tbl.BccMathTyp));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    // The audit columns are added only when IsDBDEF(mode) returns true, after all
                    // protocol columns.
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

        #region 検体検査部外部ﾌﾟﾛｸﾞﾗﾑ制御マスタ(PFMstOpxExCom)
        /// <summary>
        /// This table's key is the pair OpxExCD and Priority, so all three modes write both
        /// elements; Priority is converted with StbCnvToString every time.
        /// </summary>
        private static void WriteAnyTblJnlXmlPFMstOpxExCom(CLStbXmlElement node, string mode, CLDataPFMstOpxExCom tbl)
        {
            switch (mode)
            {
                // The update layout is OpxExCD, Priority, Can and UpSeq, which is one element more
                // than the single-key tables because of Priority.
                case "2": //更新
                    node.AddChildNode(new CLStbXmlElement("OpxExCD", tbl.OpxExCD));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;
                // The delete layout keeps both key parts and UpSeq, and drops Can.
                case "3": //削除
                    node.AddChildNode(new CLStbXmlElement("OpxExCD", tbl.OpxExCD));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    break;

                default:   //新規登録
                    node.AddChildNode(new CLStbXmlElement("OpxExCD", tbl.OpxExCD));
                    node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Typ", tbl.Typ));
                    // StChar, EnChar and BlChar use the same null guard as the control-master
                    // writer: null leaves the element out, and any other array is written as
                    // Base64.
                    if (tbl.StChar != null) { node.AddChildNode(new CLStbXmlElement("StChar", Convert.ToBase64String(tbl.StChar))); }
                    if (tbl.EnChar != null) { node.AddChildNode(new CLStbXmlElement("EnChar", Convert.ToBase64String(tbl.EnChar))); }
                    if (tbl.BlChar != null) { node.AddChildNode(new CLStbXmlElement("BlChar", Convert.ToBase64String(tbl.BlChar))); }
                    // BccEnable and Typ pass through as they stand, while the numeric DataLen*
                    // columns go through StbCnvToString; DataLenPosTyp and DataLenCpu are not
                    // converted.
                    node.AddChildNode(new CLStbXmlElement("BccEnable", tbl.BccEnable));
                    node.AddChildNode(new CLStbXmlElement("DataLen1", tbl.DataLen1.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DataLen2", tbl.DataLen2.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DataLenPos", tbl.DataLenPos.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DataLenPosTyp", tbl.DataLenPosTyp));
                    node.AddChildNode(new CLStbXmlElement("DataLenPosLen", tbl.DataLenPosLen.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DataLenCpu", tbl.DataLenCpu));
                    node.AddChildNode(new CLStbXmlElement("DataLenDefLen", tbl.DataLenDefLen.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));      //更新ｼｰｹﾝｽ
                    // The audit columns follow UpSeq only when IsDBDEF(mode) returns true, as in
                    // every other writer here.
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
