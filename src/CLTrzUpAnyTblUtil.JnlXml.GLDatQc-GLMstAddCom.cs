/*
 * Builds the XML form of a single table row for a journal, with one method per table type. Each
 * method appends one child element per column to the node the caller passes in, reading values
 * from the row object. The mode string chooses how much is written: "2" writes the key columns
 * plus Can and UpSeq, "3" writes the key columns plus UpSeq, and any other value writes every
 * column. In that last case the UpDTTM, UpPC and UpStaff elements are added only when
 * mode.IsDBDEF() returns true. The methods share no state and depend on no call order; each works
 * only on its own node, mode and row.
 */
using System;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.Log;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 更新されたテーブルをジャーナル化する（Class）
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {

        /// <summary>
        /// 分析QC測定XMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">分析QC測定テーブル</param>
        private static void WriteAnyTblJnlXmlGLDatQc(CLStbXmlElement node, string mode, CLDataGLDatQc tbl)
        {
            // Mode is matched as an exact string, so "2" and "3" must match character for
            // character, and a null mode goes to the default branch. For example, mode "2" adds 8
            // elements (AnaCD, AnaSeq, QCCD, QCCNC, TestDT, ItemCD, Can, UpSeq), mode "3" adds 7,
            // and any other mode adds 24, or 27 when IsDBDEF holds. A null node or tbl throws a
            // NullReferenceException at the first AddChildNode call.
            switch (mode)
            {
                // The six key columns come first, then Can and UpSeq. No measurement or comment
                // columns are written in this branch.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("TestDT", tbl.TestDT));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // UpSeq goes through StbCnvToString, like every column here that is not passed
                    // directly as the element value.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // This is the same as case "2" except that Can is left out, so the key columns are
                // followed only by UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("TestDT", tbl.TestDT));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Every other mode value lands here, including modes other than "2" and "3" that
                // the caller may use. This branch writes the full row in a fixed sequence: keys,
                // Can, statistics, error and comment fields, Rsv1, UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("TestDT", tbl.TestDT));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // The count and statistic columns (TestCnt through SumVal) are each converted
                    // to text with StbCnvToString before they become element values.
                    node.AddChildNode(new CLStbXmlElement("TestCnt", tbl.TestCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DataCnt", tbl.DataCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MaxVal", tbl.MaxVal.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MinVal", tbl.MinVal.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("R", tbl.R.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("S", tbl.S.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Mean", tbl.Mean.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SumVal", tbl.SumVal.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SumExpVal", tbl.SumExpVal.ToString()));
                    // RErr and XBarErr, and the comment and reserve columns after them, are passed
                    // through without conversion.
                    node.AddChildNode(new CLStbXmlElement("RErr", tbl.RErr));
                    node.AddChildNode(new CLStbXmlElement("XBarErr", tbl.XBarErr));
                    node.AddChildNode(new CLStbXmlElement("Com1Mk", tbl.Com1Mk));
                    node.AddChildNode(new CLStbXmlElement("Com1", tbl.Com1));
                    node.AddChildNode(new CLStbXmlElement("Com2Mk", tbl.Com2Mk));
                    node.AddChildNode(new CLStbXmlElement("Com2", tbl.Com2));
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    // UpSeq closes the columns common to all default-mode calls. When IsDBDEF is
                    // false, the method returns after this element.
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));


                    // The three update-tracking columns are added only when the mode passes
                    // IsDBDEF. This check sits inside the default branch, so modes "2" and "3"
                    // never reach it.
                    if (mode.IsDBDEF())
                    {
                        // UpDTTM is rendered with StbCnvToStringYYYYMMDDHHMMSS, the same formatter
                        // used for every date-time column in this file.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));

                    }
                    break;
            }
        }

        /// <summary>
        /// 分析QCコメント測定XMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">分析QCコメント測定テーブル</param>
        private static void WriteAnyTblJnlXmlGLDatQcCom(CLStbXmlElement node, string mode, CLDataGLDatQcCom tbl)
        {
            // This method has the same mode layout as the QC measurement writer, but its key
            // columns have no ItemCD. Mode "2" adds 7 elements, mode "3" adds 6, and the default
            // adds 11 (AnaCD through Com2, then UpSeq), or 14 with IsDBDEF.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("TestDT", tbl.TestDT));
                    // Can goes after the five key columns and before UpSeq, as in the other "2"
                    // branches.
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" is mode "2" minus Can: AnaCD, AnaSeq, QCCD, QCCNC, TestDT, UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("TestDT", tbl.TestDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The default branch adds the two comment marker and text pairs after Can and
                // before UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("QCCD", tbl.QCCD));
                    node.AddChildNode(new CLStbXmlElement("QCCNC", tbl.QCCNC));
                    node.AddChildNode(new CLStbXmlElement("TestDT", tbl.TestDT));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Com1Mk", tbl.Com1Mk));
                    node.AddChildNode(new CLStbXmlElement("Com1", tbl.Com1));
                    node.AddChildNode(new CLStbXmlElement("Com2Mk", tbl.Com2Mk));
                    node.AddChildNode(new CLStbXmlElement("Com2", tbl.Com2));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // This is the same IsDBDEF gate as in the other writers. Without it, UpDTTM,
                    // UpPC and UpStaff are left out of the default output.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// 依頼書No取得XMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">依頼書No取得テーブル</param>
        private static void WriteAnyTblJnlXmlGLDatRNO(CLStbXmlElement node, string mode, CLDataGLDatRNO tbl)
        {
            // The key here is RID plus ContGrCD. Mode "2" adds 4 elements, mode "3" adds 3, and
            // the default adds 7, or 10 with IsDBDEF.
            switch (mode)
            {
                case "2":
                    // RID is converted with StbCnvToString, while ContGrCD is passed as the value
                    // directly.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Can is omitted here, leaving RID, ContGrCD and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // RDTYMD and RDT are written without conversion, while RNO goes through
                // StbCnvToString. All three come after Can and before UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ContGrCD", tbl.ContGrCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RDTYMD", tbl.RDTYMD));
                    node.AddChildNode(new CLStbXmlElement("RNO", tbl.RNO.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RDT", tbl.RDT));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The update-tracking columns follow UpSeq only when IsDBDEF holds for the
                    // mode.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// TAT記録XMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">TAT記録テーブル</param>
        private static void WriteAnyTblJnlXmlGLDatTAT(CLStbXmlElement node, string mode, CLDataGLDatTAT tbl)
        {
            // In this table, cases "2" and "3" write the same six elements, because Can is not
            // written in either: RID, TATTyp, TATKey, TATUnit, Seq, UpSeq. The default writes 13
            // elements, or 16 with IsDBDEF.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    // TATTyp and Seq are converted, while TATKey and TATUnit are passed through as
                    // they are.
                    node.AddChildNode(new CLStbXmlElement("TATTyp", tbl.TATTyp.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("TATKey", tbl.TATKey));
                    node.AddChildNode(new CLStbXmlElement("TATUnit", tbl.TATUnit));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // This produces output identical to case "2", so a change to one branch is not
                // picked up by the other.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("TATTyp", tbl.TATTyp.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("TATKey", tbl.TATKey));
                    node.AddChildNode(new CLStbXmlElement("TATUnit", tbl.TATUnit));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The default branch appends the action time, analysis keys, staff, device,
                // application and comment columns after the five key columns.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("TATTyp", tbl.TATTyp.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("TATKey", tbl.TATKey));
                    node.AddChildNode(new CLStbXmlElement("TATUnit", tbl.TATUnit));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    // ActDTTM uses the same date-time formatter as UpDTTM.
                    node.AddChildNode(new CLStbXmlElement("ActDTTM", tbl.ActDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    // StaffID and DeviceID are converted, while AppID and Com are passed through.
                    node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("Com", tbl.Com));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // UpDTTM, UpPC and UpStaff are written only when IsDBDEF holds, and are
                    // otherwise left out.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));

                    }
                    break;
            }
        }

        /// <summary>
        /// 機器妥当性保持XMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">機器妥当性保持テーブル</param>
        private static void WriteAnyTblJnlXmlGLDatValid(CLStbXmlElement node, string mode, CLDataGLDatValid tbl)
        {
            // The key here is RID, ItemCD and Seq. Mode "2" adds 5 elements, mode "3" adds 4, and
            // the default adds 10, or 13 with IsDBDEF.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // This matches case "2" without Can.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The default branch adds the validation columns between Can and UpSeq.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // ValidFlg and ValidCom are passed as they are. ValidStaffID and ValidUpPC are
                    // converted, and ValidDTTM uses the date-time formatter.
                    node.AddChildNode(new CLStbXmlElement("ValidFlg", tbl.ValidFlg));
                    node.AddChildNode(new CLStbXmlElement("ValidStaffID", tbl.ValidStaffID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ValidDTTM", tbl.ValidDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("ValidUpPC", tbl.ValidUpPC.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ValidCom", tbl.ValidCom));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The same gate as the other writers controls the trailing update-tracking
                    // columns.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// 波形測定XMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">波形測定テーブル</param>
        private static void WriteAnyTblJnlXmlGLDatWave(CLStbXmlElement node, string mode, CLDataGLDatWave tbl)
        {
            // This uses the same key columns and mode layout as the validation writer. The default
            // adds 9 or 10 elements, depending on whether WaveRslt is present, plus 3 more with
            // IsDBDEF.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" writes RID, ItemCD, Seq and UpSeq only.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The default branch writes the waveform columns, with the raw waveform bytes
                // placed between WaveSize and AlbFitt.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("WaveTyp", tbl.WaveTyp));
                    // WaveSize is taken from the row as it is and is not computed here from the
                    // length of WaveRslt.
                    node.AddChildNode(new CLStbXmlElement("WaveSize", tbl.WaveSize.StbCnvToString()));
                    // Convert.ToBase64String throws ArgumentNullException on a null array, so a
                    // null WaveRslt instead leaves out the WaveRslt element. Readers of this XML
                    // must accept that the element may be absent.
                    if (tbl.WaveRslt != null)
                    {

                        // The bytes are stored as Base64 text. For example, 3 bytes become 4
                        // characters, and 4 bytes become 8 characters with "==" padding. An empty
                        // array is not skipped and yields an element with an empty string.
                        node.AddChildNode(new CLStbXmlElement("WaveRslt", Convert.ToBase64String(tbl.WaveRslt)));
                    }
                    // AlbFitt and BFitt are converted with StbCnvToString, and both are written
                    // whether or not WaveRslt was present.
                    node.AddChildNode(new CLStbXmlElement("AlbFitt", tbl.AlbFitt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("BFitt", tbl.BFitt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));

                    // The update-tracking columns follow UpSeq only when IsDBDEF holds.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// 追加コメントマスタXMLファイル作成
        /// </summary>
        /// <param name="node">XMLエレメントのリスト</param>
        /// <param name="mode">モード</param>
        /// <param name="tbl">追加コメントマスタテーブル</param>
        private static void WriteAnyTblJnlXmlGLMstAddCom(CLStbXmlElement node, string mode, CLDataGLMstAddCom tbl)
        {
            // The key is the single column AddComCD. Mode "2" adds 3 elements, mode "3" adds 2,
            // and the default adds 9, or 12 with IsDBDEF.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AddComCD", tbl.AddComCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // This writes only AddComCD and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AddComCD", tbl.AddComCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The default branch writes the comment texts and re-examination fields as they
                // are, and converts the two colour IDs.
                default:
                    node.AddChildNode(new CLStbXmlElement("AddComCD", tbl.AddComCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("AddCom", tbl.AddCom));
                    node.AddChildNode(new CLStbXmlElement("AddComA", tbl.AddComA));
                    node.AddChildNode(new CLStbXmlElement("ReexmCom", tbl.ReexmCom));
                    node.AddChildNode(new CLStbXmlElement("ReexmAddComCD", tbl.ReexmAddComCD));
                    // ForeColID and BackColID go through StbCnvToString, unlike the text columns
                    // before them.
                    node.AddChildNode(new CLStbXmlElement("ForeColID", tbl.ForeColID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("BackColID", tbl.BackColID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The final gate adds UpDTTM, UpPC and UpStaff after UpSeq, in that order,
                    // when IsDBDEF holds.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));

                    }
                    break;
            }
        }

    }
}
