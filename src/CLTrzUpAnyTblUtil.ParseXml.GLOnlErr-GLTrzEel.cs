/*
 * Fills GL table data objects from XML, with one parser per record type. Each parser walks the
 * given node's direct child elements once, matches each child's name against a fixed set of field
 * names, and writes the child's text into the matching property of the object the caller passes
 * in. Numeric and date-time fields are converted through CLStbCnv, and the waveform field is
 * decoded from Base64. The parsers share no state and can be called in any order. Nothing is
 * returned: the caller creates the object and reads the result from it, and any field with no
 * matching child keeps the value it already had.
 */
using System;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 中間更新ファイル任意テーブルユーティリティクラス
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>
        /// ＧＬ測定エラーデータ情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定エラーデータ情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLOnlErrXml(CLStbXmlElement node, DB.CLDataGLOnlErr data)
        {
            // Each direct child element is visited in document order. If the same name appears
            // twice, the later child's value overwrites the earlier one, because every case simply
            // assigns. Grandchildren are not visited by this loop, so only each child's own Value
            // is read.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                // The switch compares names ordinally and case-sensitively, so a child named "id"
                // or "Id" matches nothing. With no default branch, unrecognized children are
                // passed over without error and leave the object unchanged.
                switch (elem.Name)
                {
                    case "ID":
                        // The text goes through CLStbCnv.StrToInt rather than int.Parse. What an
                        // empty or non-numeric value yields therefore depends on that helper,
                        // since this method adds no handling of its own around the call.
                        data.ID = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "WSCD":
                        data.WSCD = elem.Value;
                        break;
                    case "AnaCD":
                        data.AnaCD = elem.Value;
                        break;
                    case "AnaSeq":
                        // AnaSeq is kept as text while RcvSeq and UpSeq are converted to int. Text
                        // fields are copied verbatim, so padding such as leading zeros survives:
                        // "007" stays "007" in AnaSeq.
                        data.AnaSeq = elem.Value;
                        break;
                    case "OnlErrDTTM":
                        // Date-time fields go through CLStbCnv.StrToDateTime, so the text format
                        // accepted is whatever that helper accepts. In every parser in this file,
                        // each field whose name ends in DTTM is converted this way.
                        data.OnlErrDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "ErrTyp":
                        data.ErrTyp = elem.Value;
                        break;
                    case "ErrKey":
                        data.ErrKey = elem.Value;
                        break;
                    case "ErrLv":
                        data.ErrLv = elem.Value;
                        break;
                    case "MatKey":
                        data.MatKey = elem.Value;
                        break;
                    case "Confflg":
                        data.Confflg = elem.Value;
                        break;
                    case "ConfPC":
                        data.ConfPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ConfStaff":
                        data.ConfStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MatFlg":
                        data.MatFlg = elem.Value;
                        break;
                    case "MatPC":
                        data.MatPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MatStaff":
                        data.MatStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    // RcvDT stays a raw string even though the DTTM fields are parsed. Across this
                    // file, fields ending in DT or named RDTYMD are copied as text, not converted
                    // to date-times.
                    case "RcvDT":
                        data.RcvDT = elem.Value;
                        break;
                    case "RcvSeq":
                        data.RcvSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "Msg":
                        data.Msg = elem.Value;
                        break;
                    case "KeyAddInf":
                        data.KeyAddInf = elem.Value;
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    case "UpSeq":
                        // The seven Up and Make cases that close this switch recur with identical
                        // conversions at the end of every parser in this file. A change to how one
                        // of them is read has to be repeated in each method to keep the tables
                        // consistent.
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }

        /// <summary>
        /// ＧＬ測定生データ情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定生データ情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLOnlRawXml(CLStbXmlElement node, DB.CLDataGLOnlRaw data)
        {
            // Uses the same single pass over direct children as ParseGLOnlErrXml. Names shared
            // with that parser, such as AnaCD, AnaSeq, RcvDT, RcvSeq, WSCD and MatFlg, are read
            // with the same conversions, so one XML format serves both records.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "AnaCD":
                        data.AnaCD = elem.Value;
                        break;
                    case "AnaSeq":
                        data.AnaSeq = elem.Value;
                        break;
                    case "RcvDT":
                        data.RcvDT = elem.Value;
                        break;
                    case "RcvSeq":
                        data.RcvSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "RcvDTTM":
                        // RcvDTTM is converted to a date-time while RcvDT above keeps the raw
                        // text. The two are filled from separate children, and neither is derived
                        // from the other here.
                        data.RcvDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "WSCD":
                        data.WSCD = elem.Value;
                        break;
                    case "MatFlg":
                        data.MatFlg = elem.Value;
                        break;
                    case "MatDTTM":
                        data.MatDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MatTyp":
                        data.MatTyp = elem.Value;
                        break;
                    case "AssyDT":
                        data.AssyDT = elem.Value;
                        break;
                    case "WSSeq":
                        data.WSSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SeqSeq":
                        data.SeqSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "AnaDT":
                        data.AnaDT = elem.Value;
                        break;
                    case "AnaNO":
                        data.AnaNO = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SID":
                        data.SID = elem.Value;
                        break;
                    case "RID":
                        // RID is read with StrToLong into a 64-bit field, unlike the int sequence
                        // numbers. Every parser in this file that maps RID uses this same
                        // StrToLong conversion.
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "RDTYMD":
                        // RDTYMD is copied as text, like AssyDT and AnaDT above, even though its
                        // name suggests a date.
                        data.RDTYMD = elem.Value;
                        break;
                    case "RNO":
                        data.RNO = CLStbCnv.StrToInt(elem.Value);
                        break;
                    // InContSeq, ContCD, RackID and RackPos use the same names and conversions as
                    // the matching fields in ParseGLTrzContXml and ParseGLTrzDispXml, so their XML
                    // children share one format.
                    case "InContSeq":
                        data.InContSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ContCD":
                        data.ContCD = elem.Value;
                        break;
                    case "RackID":
                        data.RackID = elem.Value;
                        break;
                    case "RackPos":
                        data.RackPos = elem.Value;
                        break;
                    case "KeyAddInf":
                        data.KeyAddInf = elem.Value;
                        break;
                    case "FreeArea":
                        data.FreeArea = elem.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ測定生データ生データ情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定生データ生データ情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLOnlRawDatXml(CLStbXmlElement node, DB.CLDataGLOnlRawDat data)
        {
            // Follows the same loop as the other parsers. The WaveRslt case is the only one in
            // this file with error handling of its own.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "AnaCD":
                        data.AnaCD = elem.Value;
                        break;
                    case "AnaSeq":
                        data.AnaSeq = elem.Value;
                        break;
                    case "RcvDT":
                        data.RcvDT = elem.Value;
                        break;
                    case "RcvSeq":
                        // AnaCD, AnaSeq, RcvDT and RcvSeq carry the same names and conversions as
                        // in ParseGLOnlRawXml, with RecSeq added as a further int.
                        data.RcvSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "RecSeq":
                        data.RecSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ItemCD":
                        data.ItemCD = elem.Value;
                        break;
                    case "KindCD":
                        data.KindCD = elem.Value;
                        break;
                    case "ItemAddFlg":
                        data.ItemAddFlg = elem.Value;
                        break;
                    case "Emg":
                        data.Emg = elem.Value;
                        break;
                    case "RsltFlg":
                        data.RsltFlg = elem.Value;
                        break;
                    // AddComCD1Flg and AddComCD2Flg fill their own properties, separate from
                    // AddComCD1 and AddComCD2 further down. Because each name matches exactly one
                    // case, the order of the cases has no effect.
                    case "AddComCD1Flg":
                        data.AddComCD1Flg = elem.Value;
                        break;
                    case "AddComCD2Flg":
                        data.AddComCD2Flg = elem.Value;
                        break;
                    case "UnusualFlg":
                        data.UnusualFlg = elem.Value;
                        break;
                    // Rslt is kept as text rather than converted to a number, so a value such as
                    // "<5" or "12.30" keeps its exact written form.
                    case "Rslt":
                        data.Rslt = elem.Value;
                        break;
                    case "Unit":
                        data.Unit = elem.Value;
                        break;
                    case "AnaErr":
                        data.AnaErr = elem.Value;
                        break;
                    case "AnaMsg":
                        data.AnaMsg = elem.Value;
                        break;
                    case "AddComCD1":
                        data.AddComCD1 = elem.Value;
                        break;
                    case "AddComCD2":
                        data.AddComCD2 = elem.Value;
                        break;
                    case "WaveLen":
                        // WaveLen is read on its own and is not compared with the length of the
                        // array decoded from WaveRslt. Either child may appear without the other.
                        data.WaveLen = CLStbCnv.StrToInt(elem.Value);
                        break;
                    // Convert.FromBase64String skips whitespace and needs the remaining characters
                    // in whole groups of four. For example, "AQID" decodes to the three bytes
                    // 0x01, 0x02, 0x03.
                    case "WaveRslt":
                        //波形結果をBase64テキストからバイナリ形式に変換する
                        try
                        {
                            // A null or malformed value makes FromBase64String throw. The empty
                            // catch below absorbs that, so WaveRslt is not assigned and keeps
                            // whatever it held before.
                            data.WaveRslt = Convert.FromBase64String(elem.Value);
                        }
                        catch
                        {
                            //例外は無視
                        }
                        // The break follows the try/catch, so control reaches the next child
                        // whether or not decoding succeeded. A bad waveform does not stop the
                        // remaining fields from being read.
                        break;
                    case "FreeArea":
                        data.FreeArea = elem.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }

        /// <summary>
        /// ＧＬ測定生データシーケンス情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定生データシーケンス情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLOnlRawSeqCurXml(CLStbXmlElement node, DB.CLDataGLOnlRawSeqCur data)
        {
            // Recognizes only AnaCD, AnaSeq, AnaDT and AnaNO plus the shared Up and Make fields.
            // Any other child, such as the raw-record fields handled by ParseGLOnlRawXml, is
            // skipped.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "AnaCD":
                        data.AnaCD = elem.Value;
                        break;
                    case "AnaSeq":
                        data.AnaSeq = elem.Value;
                        break;
                    case "AnaDT":
                        data.AnaDT = elem.Value;
                        break;
                    case "AnaNO":
                        // AnaNO is converted to int while AnaDT stays text. All four key fields
                        // match the names and conversions used in ParseGLOnlRawXml.
                        data.AnaNO = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ測定トレーサビリティ情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定トレーサビリティ情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzContXml(CLStbXmlElement node, DB.CLDataGLTrzCont data)
        {
            // Walks the children in the same way as the other parsers. This record has the longest
            // case list in the file, but each case is still a single assignment.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "InContSeq":
                        data.InContSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "Can":
                        data.Can = elem.Value;
                        break;
                    // HisBarCD and LisBarCD are separate string properties copied verbatim, and
                    // nothing links one to the other here.
                    case "HisBarCD":
                        data.HisBarCD = elem.Value;
                        break;
                    case "LisBarCD":
                        data.LisBarCD = elem.Value;
                        break;
                    case "ContCD":
                        data.ContCD = elem.Value;
                        break;
                    case "RDTYMD":
                        data.RDTYMD = elem.Value;
                        break;
                    case "ContSeq":
                        data.ContSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ContGrCD":
                        data.ContGrCD = elem.Value;
                        break;
                    case "HisCD":
                        data.HisCD = elem.Value;
                        break;
                    case "PickFlg":
                        data.PickFlg = elem.Value;
                        break;
                    case "PickDTTM":
                        // The Pick, Accept and Arr groups share one shape. The flag is text, the
                        // DTTM field is converted to a date-time, and the Staff and PC fields are
                        // converted to int.
                        data.PickDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "PickStaff":
                        data.PickStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "PickPC":
                        data.PickPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "AcceptFlg":
                        data.AcceptFlg = elem.Value;
                        break;
                    case "AcceptDTTM":
                        data.AcceptDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "AcceptStaff":
                        data.AcceptStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    // DonateStaff is an int read alongside the Accept fields, but it is filled
                    // from its own child, independent of AcceptStaff.
                    case "DonateStaff":
                        data.DonateStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "AcceptPC":
                        data.AcceptPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ArrFlg":
                        data.ArrFlg = elem.Value;
                        break;
                    case "ArrDTTM":
                        data.ArrDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "ArrPC":
                        data.ArrPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ArrStaff":
                        data.ArrStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ArrContSeq":
                        data.ArrContSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    // ArrContSeq and ArrSeqTotal are converted separately, and no relation between
                    // them is checked. For example, 5 and 3 would both be stored as given.
                    case "ArrSeqTotal":
                        data.ArrSeqTotal = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "AsRcptDTTM":
                        data.AsRcptDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "AsRcptStaff":
                        data.AsRcptStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "ContCnt":
                        data.ContCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    // Reserve and Rsv1 are distinct properties filled from distinct element names.
                    case "Reserve":
                        data.Reserve = elem.Value;
                        break;
                    case "RcptSndDTTM":
                        data.RcptSndDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "SndDTTM":
                        data.SndDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "SndCnt":
                        data.SndCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    // The SndEx group mirrors the Snd group above, with the same conversions: a
                    // date-time, an int count and a text flag.
                    case "SndExDTTM":
                        data.SndExDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "SndExCnt":
                        data.SndExCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SndEx":
                        data.SndEx = elem.Value;
                        break;
                    case "Rsv1":
                        data.Rsv1 = elem.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ測定トレーサビリティ測定結果送信情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定トレーサビリティ測定結果送信情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzDatSndXml(CLStbXmlElement node, DB.CLDataGLTrzDatSnd data)
        {
            // Parses one of four related send records. Those records share AppID, RID, Can, Snd,
            // SndCnt and SndDTTM with identical conversions, and each adds its own key fields.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    // AppID is copied as text in every send parser. The record's other key field,
                    // RID, is read as a long.
                    case "AppID":
                        data.AppID = elem.Value;
                        break;
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "Can":
                        data.Can = elem.Value;
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    // FinalSnd is a separate text property from Snd, and LastInpDTTM below is
                    // converted like the other DTTM fields.
                    case "FinalSnd":
                        data.FinalSnd = elem.Value;
                        break;
                    case "LastInpDTTM":
                        data.LastInpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "SndCnt":
                        data.SndCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SndDTTM":
                        data.SndDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ測定トレーサビリティ測定結果送信検体情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定トレーサビリティ測定結果送信検体情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzDatSndContXml(CLStbXmlElement node, DB.CLDataGLTrzDatSndCont data)
        {
            // Uses the same loop and shared send fields as ParseGLTrzDatSndXml. InContSeq is the
            // extra key field here.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "AppID":
                        data.AppID = elem.Value;
                        break;
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    // InContSeq is converted to int here, as in ParseGLTrzContXml and
                    // ParseGLTrzDispXml.
                    case "InContSeq":
                        data.InContSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "Can":
                        data.Can = elem.Value;
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    case "SndCnt":
                        data.SndCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SndDTTM":
                        data.SndDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ測定トレーサビリティ測定結果送信項目情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定トレーサビリティ測定結果送信項目情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzDatSndItemXml(CLStbXmlElement node, DB.CLDataGLTrzDatSndItem data)
        {
            // Uses the same loop and shared send fields as the other send parsers. ItemCD and Seq
            // are the extra key fields here.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "AppID":
                        data.AppID = elem.Value;
                        break;
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "ItemCD":
                        data.ItemCD = elem.Value;
                        break;
                    // Seq is converted to int, while ItemCD is copied as text like every code
                    // field in this file.
                    case "Seq":
                        data.Seq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "Can":
                        data.Can = elem.Value;
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    case "SndCnt":
                        data.SndCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SndDTTM":
                        data.SndDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ測定トレーサビリティ測定結果送信報告書情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定トレーサビリティ測定結果送信報告書情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzDatSndRepXml(CLStbXmlElement node, DB.CLDataGLTrzDatSndRep data)
        {
            // Uses the same loop and shared send fields as the other send parsers. RepTyp, RepCD
            // and RepSTS are the extra fields here.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "AppID":
                        data.AppID = elem.Value;
                        break;
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "RepTyp":
                        data.RepTyp = elem.Value;
                        break;
                    case "RepCD":
                        data.RepCD = elem.Value;
                        break;
                    case "Can":
                        data.Can = elem.Value;
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    case "SndCnt":
                        data.SndCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "SndDTTM":
                        data.SndDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    // RepSTS is kept as text, as are RepTyp and RepCD.
                    case "RepSTS":
                        data.RepSTS = elem.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }
        /// <summary>
        /// ＧＬ動画表示情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">動画表示情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzDispXml(CLStbXmlElement node, DB.CLDataGLTrzDisp data)
        {
            // Walks the children in the same way as the other parsers. SID, RID and InContSeq use
            // the same conversions as in the raw and traceability parsers.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "DispArea":
                        data.DispArea = elem.Value;
                        break;
                    case "DispDT":
                        data.DispDT = elem.Value;
                        break;
                    case "DispSeq":
                        // DispSeq is converted to int while DispArea and DispDT stay text.
                        data.DispSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "DispTyp":
                        data.DispTyp = elem.Value;
                        break;
                    case "SID":
                        data.SID = elem.Value;
                        break;
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "InContSeq":
                        data.InContSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "CarID":
                        data.CarID = elem.Value;
                        break;
                    case "ReDispFlg":
                        data.ReDispFlg = elem.Value;
                        break;
                    // The parent rack pair and the plain rack pair are four independent text
                    // properties, and each child fills only its own.
                    case "ParentRackID":
                        data.ParentRackID = elem.Value;
                        break;
                    case "ParentRackPos":
                        data.ParentRackPos = elem.Value;
                        break;
                    case "RackID":
                        data.RackID = elem.Value;
                        break;
                    case "RackPos":
                        data.RackPos = elem.Value;
                        break;
                    case "Err":
                        data.Err = elem.Value;
                        break;
                    case "ErrMsg":
                        data.ErrMsg = elem.Value;
                        break;
                    case "Snd":
                        data.Snd = elem.Value;
                        break;
                    case "PrnSTS":
                        data.PrnSTS = elem.Value;
                        break;
                    case "PrnDTTM":
                        // PrnDTTM is the only date-time in this record outside the shared Up and
                        // Make fields.
                        data.PrnDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "ForceFlg":
                        data.ForceFlg = elem.Value;
                        break;
                    case "ForceVol":
                        data.ForceVol = elem.Value;
                        break;
                    case "MatFlg":
                        data.MatFlg = elem.Value;
                        break;
                    case "ItemCnt":
                        // ItemCnt is converted to int while Items is copied as text, and the two
                        // are not compared. For example, ItemCnt 3 is stored as given, whatever
                        // Items contains.
                        data.ItemCnt = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "Items":
                        data.Items = elem.Value;
                        break;
                    case "FreeArea":
                        data.FreeArea = elem.Value;
                        break;
                    case "Rsv":
                        data.Rsv = elem.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;

                }
            }
        }

        /// <summary>
        /// ＧＬ測定トレーサビリティ評価編集情報を表すXMLノードからデータオブジェクトを構築します。
        /// </summary>
        /// <param name="node">測定トレーサビリティ評価編集情報を表すXMLノード</param>
        /// <param name="data">データオブジェクト</param>
        internal static void ParseGLTrzEelXml(CLStbXmlElement node, DB.CLDataGLTrzEel data)
        {
            // Walks the children in the same way as the other parsers. Every field except RID and
            // the shared Up and Make fields is copied as text.
            foreach (CLStbXmlElement elem in node.GetChildNodes())
            {
                switch (elem.Name)
                {
                    case "RID":
                        data.RID = CLStbCnv.StrToLong(elem.Value);
                        break;
                    case "ItemCD":
                        data.ItemCD = elem.Value;
                        break;
                    // PairItemCD, PairKindCD, PairEmg and PairRslt fill properties separate from
                    // their unprefixed counterparts, so both sides of a pair come from their own
                    // children.
                    case "PairItemCD":
                        data.PairItemCD = elem.Value;
                        break;
                    case "Can":
                        data.Can = elem.Value;
                        break;
                    case "KindCD":
                        data.KindCD = elem.Value;
                        break;
                    case "Emg":
                        data.Emg = elem.Value;
                        break;
                    case "Rslt":
                        data.Rslt = elem.Value;
                        break;
                    case "PairKindCD":
                        data.PairKindCD = elem.Value;
                        break;
                    case "PairEmg":
                        data.PairEmg = elem.Value;
                        break;
                    case "PairRslt":
                        data.PairRslt = elem.Value;
                        break;
                    // Days is kept as text rather than converted to a number, and Judge below is
                    // likewise copied verbatim.
                    case "Days":
                        data.Days = elem.Value;
                        break;
                    case "Judge":
                        data.Judge = elem.Value;
                        break;
                    case "UpSeq":
                        data.UpSeq = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpDTTM":
                        data.UpDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "UpPC":
                        data.UpPC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "UpStaff":
                        data.UpStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeDTTM":
                        data.MakeDTTM = CLStbCnv.StrToDateTime(elem.Value);
                        break;
                    case "MakePC":
                        data.MakePC = CLStbCnv.StrToInt(elem.Value);
                        break;
                    case "MakeStaff":
                        data.MakeStaff = CLStbCnv.StrToInt(elem.Value);
                        break;
                }
            }
        }
    }
}
