/*
 * Writes one row of each of several table record types as child elements of a journal XML node
 * supplied by the caller, and uses a mode string to decide which columns go in. Each writer
 * switches on the mode: "2" and "3" write a short set of key columns, and any other value, null
 * included, writes the full column list. In the writers that call DBDEFExtension.IsDBDEF, the full
 * list also gains UpDTTM, UpPC and UpStaff when that call accepts the mode. Numeric and date
 * columns go through the StbCnvToString helpers and string columns are passed as they are. The
 * methods keep no state and only add elements to the node they are given.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using System.Transactions;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 汎用テーブル更新トランザクションの共通ユーティリティ
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlGLWSOnlSeq(CLStbXmlElement node, String mode, CLDataGLWSOnlSeq tbl)
        {
            // The mode is matched as an exact string, so values such as " 2" or "02" do not match
            // the first two cases and get the full column set from the default branch.
            switch (mode)
            {
                // Modes "2" and "3" give the same output for this table: just RID and UpSeq, with
                // no OnlSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full row is RID, OnlSeq and UpSeq in that order; because the elements are
                // added one after another, changing the statement order changes the element order
                // in the journal.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("OnlSeq", tbl.OnlSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The three update columns are written only in the default branch and only
                    // when IsDBDEF returns true for this same mode string, so mode "2" or "3"
                    // never carries them.
                    if (DBDEFExtension.IsDBDEF(mode) == true)
                    {
                        // The update timestamp goes through the YYYYMMDDHHMMSS conversion helper
                        // rather than plain StbCnvToString, unlike the other non-string columns.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }    
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlGLWSOnlWave(CLStbXmlElement node, String mode, CLDataGLWSOnlWave tbl)
        {
            // Unlike GLWSOnlSeq, modes "2" and "3" differ here, and the only difference is the Can
            // column.
            switch (mode)
            {
                // Mode "2" writes six elements: RID, ItemCD, Seq, ReexmSeq, Can, UpSeq. ItemCD and
                // Can are strings and are passed as they are, with no conversion helper.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" writes the same key columns as mode "2" but leaves out Can, which gives
                // five elements: RID, ItemCD, Seq, ReexmSeq, UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));  
                    break;
                // The full row adds WaveSize, WaveRslt, AlbFitt and BFitt between Can and UpSeq,
                // so UpSeq is still the last column before any update columns.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("WaveSize", tbl.WaveSize.StbCnvToString()));
                    // When WaveRslt is null the element is left out entirely rather than written
                    // empty, so a reader of the journal has to treat a missing WaveRslt element as
                    // a null value.
                    if (tbl.WaveRslt != null)
                    {
                        // The byte array is stored as Base64 text so binary data fits in an XML
                        // element; for example, the bytes 1, 2, 3 become "AQID". An empty,
                        // non-null array gives an empty string and still produces the element.
                        node.AddChildNode(new CLStbXmlElement("WaveRslt", Convert.ToBase64String(tbl.WaveRslt)));
                    }
                    node.AddChildNode(new CLStbXmlElement("AlbFitt", tbl.AlbFitt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("BFitt", tbl.BFitt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Same rule as the other writers: the update columns follow UpSeq only when
                    // IsDBDEF accepts the mode.
                    if (DBDEFExtension.IsDBDEF(mode) == true)
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }  
        }
        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlGLWSSaveItem(CLStbXmlElement node, String mode, CLDataGLWSSaveItem tbl)
        {
            // The key columns here are RID, AppID, ItemCD, SaveSeq and Seq. As in GLWSOnlWave, Can
            // appears in mode "2" but not in mode "3".
            switch (mode)
            {
                // Mode "2" writes seven elements: the five key columns, then Can, then UpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("SaveSeq", tbl.SaveSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" writes six elements, the same as mode "2" without Can.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("SaveSeq", tbl.SaveSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full row adds the result columns RsltTyp, Rslt, RsltExt, RsltCD and Adopt
                // after Can. Of these, only RsltCD goes through a conversion helper; the others
                // are written as string values directly.
                default:
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("SaveSeq", tbl.SaveSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RsltTyp", tbl.RsltTyp));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    node.AddChildNode(new CLStbXmlElement("RsltExt", tbl.RsltExt));
                    node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Adopt", tbl.Adopt));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The update columns are appended only here and only when IsDBDEF returns true
                    // for the mode.
                    if (DBDEFExtension.IsDBDEF(mode) == true)
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }  
        }
        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlGLWSSeq(CLStbXmlElement node, String mode, CLDataGLWSSeq tbl)
        {
            // This table's key is AssyDT, WSCD and WSSeq, not RID. RID appears only in the full
            // row, after Can.
            switch (mode)
            {
                // Mode "2" writes AssyDT, WSCD, WSSeq, Can and UpSeq. AssyDT is written as it is,
                // without the date helper used for PrnDTTM and UpDTTM.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" writes the same columns as mode "2" except Can, which gives four
                // elements.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full row writes 29 elements from AssyDT through UpSeq, and 32 when IsDBDEF
                // adds the three update columns.
                default:
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("Emg", tbl.Emg));
                    node.AddChildNode(new CLStbXmlElement("CarID", tbl.CarID));
                    node.AddChildNode(new CLStbXmlElement("RackID", tbl.RackID));
                    node.AddChildNode(new CLStbXmlElement("RackPos", tbl.RackPos));
                    node.AddChildNode(new CLStbXmlElement("LblSTS", tbl.LblSTS));
                    node.AddChildNode(new CLStbXmlElement("PrnSTS", tbl.PrnSTS));
                    // PrnDTTM is the only column in this row, apart from UpDTTM, that uses the
                    // YYYYMMDDHHMMSS helper. DispDT is written as it is.
                    node.AddChildNode(new CLStbXmlElement("PrnDTTM", tbl.PrnDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("RsltSTS", tbl.RsltSTS));
                    node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
                    node.AddChildNode(new CLStbXmlElement("DispDT", tbl.DispDT));
                    node.AddChildNode(new CLStbXmlElement("DispSeq", tbl.DispSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("DispTyp", tbl.DispTyp));
                    node.AddChildNode(new CLStbXmlElement("AnaErr", tbl.AnaErr));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("ReexmCnt", tbl.ReexmCnt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Unusual", tbl.Unusual));
                    node.AddChildNode(new CLStbXmlElement("Valid", tbl.Valid));
                    node.AddChildNode(new CLStbXmlElement("FinalValid", tbl.FinalValid));
                    node.AddChildNode(new CLStbXmlElement("UserUp", tbl.UserUp));
                    node.AddChildNode(new CLStbXmlElement("QcErrStop", tbl.QcErrStop));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // As in the other writers, the update columns are added only when IsDBDEF
                    // accepts the mode, after UpSeq.
                    if (DBDEFExtension.IsDBDEF(mode) == true)
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }  
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlGLWSSeqItemSTS(CLStbXmlElement node, String mode, CLDataGLWSSeqItemSTS tbl)
        {
            // Same key as GLWSSeq plus ItemCD; mode "2" adds Can and mode "3" does not.
            switch (mode)
            {
                // Mode "2" writes AssyDT, WSCD, WSSeq, ItemCD, Can and UpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // Mode "3" writes five elements, the same as mode "2" without Can.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;
                // The full row differs from mode "2" only by WSSTS placed before UpSeq, plus the
                // update columns when IsDBDEF accepts the mode.
                default:
                    node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
                    node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
                    node.AddChildNode(new CLStbXmlElement("WSSeq", tbl.WSSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("WSSTS", tbl.WSSTS));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    if (DBDEFExtension.IsDBDEF(mode) == true)
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }  
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlJnl(CLStbXmlElement node, String mode, CLDataJnl tbl)
        {
            // This writer and the ones below it have no IsDBDEF check, so no mode ever adds
            // UpDTTM, UpPC or UpStaff for these tables.
            switch (mode)
            {
                // Modes "2" and "3" both write only JnlUpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
                    break;
                // The full row writes JnlUpSeq followed by ten more columns, eleven elements in
                // all. StaffID, Timestamp and OwnerID go through conversion helpers and the others
                // are strings written as they are.
                default:
                    node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("KeyCategory", tbl.KeyCategory));
                    node.AddChildNode(new CLStbXmlElement("KeyInfo", tbl.KeyInfo));
                    node.AddChildNode(new CLStbXmlElement("CmdTyp", tbl.CmdTyp));
                    node.AddChildNode(new CLStbXmlElement("Version", tbl.Version));
                    node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
                    // Timestamp uses the YYYYMMDDHHMMSS helper, the same conversion the update
                    // timestamp gets in the other writers.
                    node.AddChildNode(new CLStbXmlElement("Timestamp", tbl.Timestamp.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("OwnerID", tbl.OwnerID.StbCnvToString()));
                    // InData and OutData are written as string values directly into the element,
                    // with no Base64 step, unlike WaveRslt in the GLWSOnlWave writer.
                    node.AddChildNode(new CLStbXmlElement("InData", tbl.InData));
                    node.AddChildNode(new CLStbXmlElement("OutData", tbl.OutData));
                    node.AddChildNode(new CLStbXmlElement("Status", tbl.Status));
                    break;
            }  
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlJnlMng(CLStbXmlElement node, String mode, CLDataJnlMng tbl)
        {
            // The key here is JnlUpSeq together with ChID, and both are written in every mode.
            switch (mode)
            {
                // Modes "2" and "3" both write JnlUpSeq and ChID only.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChID", tbl.ChID.StbCnvToString()));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChID", tbl.ChID.StbCnvToString()));
                    break;
                // The full row adds just UpSTS after the two key columns, and there are no update
                // columns.
                default:
                    node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ChID", tbl.ChID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSTS", tbl.UpSTS.StbCnvToString()));
                    break;
            }  
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlPFCntAuthNO(CLStbXmlElement node, String mode, CLDataPFCntAuthNO tbl)
        {
            // Each of the three PFCnt writers below follows one pattern: a single string key
            // column in every mode, plus one converted value column in the default branch.
            switch (mode)
            {
                // Modes "2" and "3" both write only CAID.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("CAID", tbl.CAID));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("CAID", tbl.CAID));
                    break;
                // The full row is CAID followed by AuthNO, which goes through StbCnvToString.
                default:
                    node.AddChildNode(new CLStbXmlElement("CAID", tbl.CAID));
                    node.AddChildNode(new CLStbXmlElement("AuthNO", tbl.AuthNO.StbCnvToString()));
                    break;
            }  
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlPFCntDmyID(CLStbXmlElement node, String mode, CLDataPFCntDmyID tbl)
        {
            // Modes "2" and "3" write only PIDTyp. Any other mode also writes DmyID.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("PIDTyp", tbl.PIDTyp));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("PIDTyp", tbl.PIDTyp));
                    break;
                // The full row is PIDTyp followed by DmyID, which is converted with
                // StbCnvToString.
                default:
                    node.AddChildNode(new CLStbXmlElement("PIDTyp", tbl.PIDTyp));
                    node.AddChildNode(new CLStbXmlElement("DmyID", tbl.DmyID.StbCnvToString()));
                    break;
            }  
        }

        /// <summary>
        /// 汎用テーブル更新で使用する汎用テーブル情報のジャーナルXMLを作成
        /// </summary>
        /// <param name="node">汎用テーブル</param>
        /// <param name="mode">汎用テーブル操作モード</param>
        /// <param name="tbl">テーブル情報</param>
        private static void WriteAnyTblJnlXmlPFCntPPID(CLStbXmlElement node, String mode, CLDataPFCntPPID tbl)
        {
            // Modes "2" and "3" write only PPID. Any other mode, null included, also writes CntID.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID));
                    break;
                case "3":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID));
                    break;
                // The full row is PPID followed by CntID, which is converted with StbCnvToString.
                // As in the other PFCnt writers, no update columns are written.
                default:
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID));
                    node.AddChildNode(new CLStbXmlElement("CntID", tbl.CntID.StbCnvToString()));
                    break;
            }  
        }
    }
}
