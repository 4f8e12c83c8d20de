/*
 * Each method here writes one table row as child elements of the CLStbXmlElement it is given, and
 * the file covers six tables. Every method branches on the mode string. Modes "2" and "3" write a
 * short set of fields and return early, and "2" also writes Can in every method except the
 * GLTrzTrzReq one. Any other mode writes the full column list. Only on that full path is
 * DBDEFExtension.IsDBDEF(mode) checked, and when it returns true UpDTTM, UpPC and UpStaff are
 * added after UpSeq. UpSeq is written in every mode. The methods share no state and only append to
 * the node passed in, so element order is exactly the call order below.
 */
using Talnovan.LRP.BC;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意テーブル更新ユーティリティクラス
    /// </summary>
    partial class CLTrzUpAnyTblUtil
    {
        // GLTrzRepImage
        private static void WriteAnyTblJnlXmlGLTrzRepImage(CLStbXmlElement node, string mode, CLDataGLTrzRepImage tbl)
        {
            // モードによって書き出すXMLが異なる
            switch (mode)
            {
                // 通信ログ書き出し用(一部削除)
                case "2":
                    // Mode "2" writes seven elements in this order: RID, RepTyp, RepCD, Rev,
                    // ImageSeq, Can, UpSeq. Fields such as RID and Rev go through StbCnvToString,
                    // while RepTyp, RepCD and Can are passed as they are.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ImageSeq", tbl.ImageSeq.StbCnvToString()));
                    // Can is the only element that mode "2" has and mode "3" lacks for this table.
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Returning here skips the IsDBDEF check at the end of the method, so mode "2"
                    // never carries UpDTTM, UpPC or UpStaff.
                    return;
                // 振分用(一部削除)
                case "3":
                    // Mode "3" writes six elements: the five key fields RID through ImageSeq, then
                    // UpSeq, with no Can.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
                    node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
                    node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ImageSeq", tbl.ImageSeq.StbCnvToString()));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // This early return also bypasses IsDBDEF, so mode "3" output never includes
                    // the three audit elements.
                    return;
            }

            // Every mode other than "2" and "3" reaches this point, including a null mode, because
            // a string switch with no matching case simply falls through. The full row here is ten
            // elements: the key fields, Can, ImageRID, ImageItemCD, ImageItemSeq, then UpSeq.
            node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
            node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
            node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("ImageSeq", tbl.ImageSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
            node.AddChildNode(new CLStbXmlElement("ImageRID", tbl.ImageRID));
            node.AddChildNode(new CLStbXmlElement("ImageItemCD", tbl.ImageItemCD));
            // ImageItemSeq is converted with StbCnvToString, but ImageRID and ImageItemCD are
            // passed without conversion.
            node.AddChildNode(new CLStbXmlElement("ImageItemSeq", tbl.ImageItemSeq.StbCnvToString()));
            // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
            // Only the full path decides on the audit elements. Example: a non-DBDEF mode ends at
            // UpSeq with 10 elements, and a mode for which IsDBDEF is true ends at UpStaff with
            // 13.
            if (DBDEFExtension.IsDBDEF(mode))
            {
                // UpDTTM uses the date-time converter StbCnvToStringYYYYMMDDHHMMSS, while UpPC and
                // UpStaff use StbCnvToString.
                node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
            }
        }

        // GLTrzRepLog
        private static void WriteAnyTblJnlXmlGLTrzRepLog(CLStbXmlElement node, string mode, CLDataGLTrzRepLog tbl)
        {
            // モードによって書き出すXMLが異なる
            switch (mode)
            {
                // 通信ログ書き出し用(一部削除)
                case "2":
                    // Mode "2" writes six elements for this table: AppID, DeviceID, ExecDT,
                    // ExecSeq, Can, UpSeq.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    // ExecDT is passed without conversion. ExecDTTM is a separate field that goes
                    // through StbCnvToStringYYYYMMDDHHMMSS on the full path.
                    node.AddChildNode(new CLStbXmlElement("ExecDT", tbl.ExecDT));
                    node.AddChildNode(new CLStbXmlElement("ExecSeq", tbl.ExecSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
                // 振分用(一部削除)
                case "3":
                    // Mode "3" writes five elements, the same as mode "2" minus Can.
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ExecDT", tbl.ExecDT));
                    node.AddChildNode(new CLStbXmlElement("ExecSeq", tbl.ExecSeq.StbCnvToString()));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
            }

            // The full path writes 14 elements. Here RID comes after Rev instead of first, so the
            // element order is specific to each table and has to be kept as written when fields
            // are added.
            node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
            node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("ExecDT", tbl.ExecDT));
            node.AddChildNode(new CLStbXmlElement("ExecSeq", tbl.ExecSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
            node.AddChildNode(new CLStbXmlElement("ExecDTTM", tbl.ExecDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
            node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
            node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
            node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("OutSTS", tbl.OutSTS));
            // RsltUpDTTM, like ExecDTTM above, is formatted with the date-time converter rather
            // than StbCnvToString.
            node.AddChildNode(new CLStbXmlElement("RsltUpDTTM", tbl.RsltUpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
            node.AddChildNode(new CLStbXmlElement("Err", tbl.Err));
            // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
            // With IsDBDEF true the row grows from 14 to 17 elements. Modes "2" and "3" have
            // already returned and never get here.
            if (DBDEFExtension.IsDBDEF(mode))
            {
                node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
            }
        }

        // GLTrzSnd
        private static void WriteAnyTblJnlXmlGLTrzSnd(CLStbXmlElement node, string mode, CLDataGLTrzSnd tbl)
        {
            // モードによって書き出すXMLが異なる
            switch (mode)
            {
                // 通信ログ書き出し用(一部削除)
                case "2":
                    // Mode "2" writes RID, InContSeq, AnaCD, AnaSeq, Can and UpSeq, six elements
                    // in all.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    // AnaSeq is passed without StbCnvToString in all three paths, unlike InContSeq
                    // and RID.
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
                // 振分用(一部削除)
                case "3":
                    // Mode "3" writes the same four key fields as mode "2", then UpSeq, but no
                    // Can.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
                    node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
            }
            
            // The full path adds Snd and SndCnt after Can, giving 8 elements, or 11 when IsDBDEF
            // is true.
            node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
            node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
            // SndCnt is converted with StbCnvToString, while Snd just above is passed as it is.
            node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
            // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
            // The audit block comes last, after UpSeq, and is written only on the full path.
            if (DBDEFExtension.IsDBDEF(mode))
            {
                node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
            }
        }

        // GLTrzTrzReq
        private static void WriteAnyTblJnlXmlGLTrzTrzReq(CLStbXmlElement node, string mode, CLDataGLTrzTrzReq tbl)
        {
            // モードによって書き出すXMLが異なる
            switch (mode)
            {
                // 通信ログ書き出し用(一部削除)
                case "2":
                    // For this table modes "2" and "3" produce identical output, just ID and
                    // UpSeq. This is the one method in the file whose mode "2" writes no Can
                    // element.
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
                // 振分用(一部削除)
                case "3":
                    // The duplicate of the mode "2" branch is kept as its own case, so the two
                    // modes can still be changed separately.
                    node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
            }

            // The full path writes ten elements, from ID through ReqData and then UpSeq. Only ID
            // and UpSeq go through StbCnvToString.
            node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("STS", tbl.STS));
            node.AddChildNode(new CLStbXmlElement("ReqSYS", tbl.ReqSYS));
            node.AddChildNode(new CLStbXmlElement("CmdTyp", tbl.CmdTyp));
            node.AddChildNode(new CLStbXmlElement("KeyTyp", tbl.KeyTyp));
            node.AddChildNode(new CLStbXmlElement("KeyInfo", tbl.KeyInfo));
            node.AddChildNode(new CLStbXmlElement("ReqKey", tbl.ReqKey));
            node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
            // ReqData is passed as it is, like KeyInfo and ReqKey above it.
            node.AddChildNode(new CLStbXmlElement("ReqData", tbl.ReqData));
            // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
            // When IsDBDEF is true the request row ends with 13 elements instead of 10.
            if (DBDEFExtension.IsDBDEF(mode))
            {
                node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
            }
        }

        // GLWSOnlItem
        private static void WriteAnyTblJnlXmlGLWSOnlItem(CLStbXmlElement node, string mode, CLDataGLWSOnlItem tbl)
        {
            // モードによって書き出すXMLが異なる
            switch (mode)
            {
                // 通信ログ書き出し用(一部削除)
                case "2":
                    // Mode "2" writes five elements: RID, ItemCD, ReexmSeq, Can, UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
                // 振分用(一部削除)
                case "3":
                    // Mode "3" writes four elements: RID, ItemCD, ReexmSeq, UpSeq.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
            }
            
            // The full path is the longest in the file at 35 elements, running from RID through
            // WSCD and then UpSeq.
            node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
            node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
            node.AddChildNode(new CLStbXmlElement("OnlSeq", tbl.OnlSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("AddComCD1", tbl.AddComCD1));
            node.AddChildNode(new CLStbXmlElement("AddComCD2", tbl.AddComCD2));
            // The eleven flags from ChkStd to ChkEx are passed without conversion, and their order
            // here sets their order in the output.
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
            // AnaCD and AnaSeq are passed without conversion, as in the GLTrzSnd method.
            node.AddChildNode(new CLStbXmlElement("AnaCD", tbl.AnaCD));
            node.AddChildNode(new CLStbXmlElement("AnaSeq", tbl.AnaSeq));
            node.AddChildNode(new CLStbXmlElement("AnaErrView", tbl.AnaErrView));
            node.AddChildNode(new CLStbXmlElement("AnaErr", tbl.AnaErr));
            node.AddChildNode(new CLStbXmlElement("AnaMsg", tbl.AnaMsg));
            // AssyDTTM, ValidChkDTTM and ValidQCRealDTTM all use StbCnvToStringYYYYMMDDHHMMSS.
            node.AddChildNode(new CLStbXmlElement("AssyDTTM", tbl.AssyDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
            node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
            // RsltCD and FloatRslt go through StbCnvToString, while Rslt and FloatCom are passed
            // as they are.
            node.AddChildNode(new CLStbXmlElement("RsltCD", tbl.RsltCD.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("FloatCom", tbl.FloatCom));
            node.AddChildNode(new CLStbXmlElement("FloatRslt", tbl.FloatRslt.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("ValidChk", tbl.ValidChk));
            node.AddChildNode(new CLStbXmlElement("ValidChkDTTM", tbl.ValidChkDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
            node.AddChildNode(new CLStbXmlElement("ValidQCReal", tbl.ValidQCReal));
            node.AddChildNode(new CLStbXmlElement("ValidQCRealDTTM", tbl.ValidQCRealDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
            node.AddChildNode(new CLStbXmlElement("ValidStaff", tbl.ValidStaff));
            node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
            // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
            // With IsDBDEF true the row ends with 38 elements, and 35 otherwise.
            if (DBDEFExtension.IsDBDEF(mode))
            {
                node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
            }
        }

        // GLWSOnlPic
        private static void WriteAnyTblJnlXmlGLWSOnlPic(CLStbXmlElement node, string mode, CLDataGLWSOnlPic tbl)
        {
            // モードによって書き出すXMLが異なる
            switch (mode)
            {
                // 通信ログ書き出し用(一部削除)
                case "2":
                    // Mode "2" writes six elements. Seq sits between ItemCD and ReexmSeq here, a
                    // field the GLWSOnlItem method does not have.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
                // 振分用(一部削除)
                case "3":
                    // Mode "3" writes five elements: the same as mode "2" without Can.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
                    // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    return;
            }
            
            // The full path writes 18 elements: the five fields shared with mode "2", then OnlSeq,
            // WSCD, FileExt, ImgFilePath, Com1 to Com6, Rep, Strage and UpSeq.
            node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("ItemCD", tbl.ItemCD));
            node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("ReexmSeq", tbl.ReexmSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
            node.AddChildNode(new CLStbXmlElement("OnlSeq", tbl.OnlSeq.StbCnvToString()));
            node.AddChildNode(new CLStbXmlElement("WSCD", tbl.WSCD));
            node.AddChildNode(new CLStbXmlElement("FileExt", tbl.FileExt));
            // ImgFilePath and the six Com fields after it are passed without conversion.
            node.AddChildNode(new CLStbXmlElement("ImgFilePath", tbl.ImgFilePath));
            node.AddChildNode(new CLStbXmlElement("Com1", tbl.Com1));
            node.AddChildNode(new CLStbXmlElement("Com2", tbl.Com2));
            node.AddChildNode(new CLStbXmlElement("Com3", tbl.Com3));
            node.AddChildNode(new CLStbXmlElement("Com4", tbl.Com4));
            node.AddChildNode(new CLStbXmlElement("Com5", tbl.Com5));
            node.AddChildNode(new CLStbXmlElement("Com6", tbl.Com6));
            node.AddChildNode(new CLStbXmlElement("Rep", tbl.Rep));
            node.AddChildNode(new CLStbXmlElement("Strage", tbl.Strage));
            // 変更を加えた可能性のある身元情報は削除(業務テスト時障害対応)
            node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
            // With IsDBDEF true the picture row ends with 21 elements. As in every method here,
            // the audit fields follow UpSeq.
            if (DBDEFExtension.IsDBDEF(mode))
            {
                // UpDTTM is the only date-time field in this method's output.
                node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
            }
        }
    }
}
