/*
 * Writes rows from seven tables onto an XML node as named child elements, with the mode string
 * deciding how many columns go out. Each method follows the same three-way switch. Mode "2" writes
 * the key columns plus Can and UpSeq. Mode "3" writes the key columns plus UpSeq. Any other mode
 * writes every listed column, and also appends UpDTTM, UpPC and UpStaff when mode.IsDBDEF() is
 * true. Children are appended in code order onto the caller's node, so a reader that reads them by
 * position depends on that order.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz
{
    /// <summary>指定したテーブルのデータをXMLにシリアライズするためのユーティリティクラス</summary>
    internal partial class CLTrzUpAnyTblUtil
    {
        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFDatJID(CLStbXmlElement node, String mode, CLDataPFDatJID tbl)
        {
            // The switch matches the exact strings "2" and "3", so " 2" or "02" falls through to
            // the full default branch.
            switch (mode)
            {
                // Mode "2" yields exactly four children in this order: JID, RID, Can, UpSeq.
                case "2":
                    node.AddChildNode(new CLStbXmlElement("JID", tbl.JID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" is mode "2" without Can, so it yields three children: JID, RID, UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("JID", tbl.JID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Every other mode value lands here, including null, since a C# string switch with
                // no matching case takes default. This branch yields six children, or nine when
                // mode.IsDBDEF() is true.
                default:
                    node.AddChildNode(new CLStbXmlElement("JID", tbl.JID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("SYS", tbl.SYS.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("SubSYS", tbl.SubSYS.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // This test is reached only for modes other than "2" and "3". The three extra
                    // elements come after UpSeq, so they are always the last three children.
                    if (mode.IsDBDEF())
                    {
                        // UpDTTM goes through the date-time conversion helper, while UpPC and
                        // UpStaff use the plain StbCnvToString.
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFDatPat(CLStbXmlElement node, String mode, CLDataPFDatPat tbl)
        {
            // Same mode scheme as the JID writer, but the row key has two parts, PPID and PPIDSeq,
            // and both are written in every mode.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" omits Can, giving three children: PPID, PPIDSeq, UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full branch writes 30 children when InfoImage is null and 31 when it is not,
                // plus 3 more when mode.IsDBDEF() is true, so 34 at most.
                default:
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    // FacilitiesCD through Stats are handed to the element constructor as they
                    // are, with no StbCnvToString call, unlike the key and UpSeq columns.
                    node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
                    node.AddChildNode(new CLStbXmlElement("PIDTyp", tbl.PIDTyp));
                    node.AddChildNode(new CLStbXmlElement("PID", tbl.PID));
                    node.AddChildNode(new CLStbXmlElement("NicTyp", tbl.NicTyp));
                    node.AddChildNode(new CLStbXmlElement("PNMKana", tbl.PNMKana));
                    node.AddChildNode(new CLStbXmlElement("PNM", tbl.PNM));
                    node.AddChildNode(new CLStbXmlElement("RealPNMKana", tbl.RealPNMKana));
                    node.AddChildNode(new CLStbXmlElement("RealPNM", tbl.RealPNM));
                    node.AddChildNode(new CLStbXmlElement("Sex", tbl.Sex));
                    // BirthDT is passed through unchanged, while DeathDTTM below uses the
                    // date-time helper, so the two date columns take different paths into the XML.
                    node.AddChildNode(new CLStbXmlElement("BirthDT", tbl.BirthDT));
                    node.AddChildNode(new CLStbXmlElement("ABO", tbl.ABO));
                    node.AddChildNode(new CLStbXmlElement("Rh", tbl.Rh));
                    node.AddChildNode(new CLStbXmlElement("KarteNO", tbl.KarteNO));
                    node.AddChildNode(new CLStbXmlElement("ResidentID", tbl.ResidentID));
                    node.AddChildNode(new CLStbXmlElement("AliveTyp", tbl.AliveTyp));
                    node.AddChildNode(new CLStbXmlElement("DeathDTTM", tbl.DeathDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("ParentPID", tbl.ParentPID));
                    node.AddChildNode(new CLStbXmlElement("OccuCD", tbl.OccuCD));
                    node.AddChildNode(new CLStbXmlElement("RaceCD", tbl.RaceCD));
                    node.AddChildNode(new CLStbXmlElement("NatCD", tbl.NatCD));
                    node.AddChildNode(new CLStbXmlElement("Info", tbl.Info));
                    node.AddChildNode(new CLStbXmlElement("Stats", tbl.Stats));
                    // A null image writes no InfoImage element at all, whereas an empty array
                    // still writes one with empty text. For example, bytes {1, 2, 3} encode as
                    // "AQID".
                    if (tbl.InfoImage != null)
                    {
                        node.AddChildNode(new CLStbXmlElement("InfoImage", Convert.ToBase64String(tbl.InfoImage)));
                    }
                    // These columns follow the optional InfoImage element, so their child
                    // positions shift by one depending on whether an image was present.
                    node.AddChildNode(new CLStbXmlElement("SndFlg", tbl.SndFlg));
                    node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
                    node.AddChildNode(new CLStbXmlElement("SndEx", tbl.SndEx));
                    node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The same trailing three elements as the other writers, appended after UpSeq
                    // only in the default branch.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFDatPatAct(CLStbXmlElement node, String mode, CLDataPFDatPatAct tbl)
        {
            // The key here has three parts, PPID, PPIDSeq and PatActSeq, and all three are written
            // in every mode.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PatActSeq", tbl.PatActSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" drops Can, leaving the three key parts and UpSeq, which makes four
                // children.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PatActSeq", tbl.PatActSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full branch writes 19 children without an image and 20 with one, plus 3 when
                // mode.IsDBDEF() is true.
                default:
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PatActSeq", tbl.PatActSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("ActTyp", tbl.ActTyp));
                    node.AddChildNode(new CLStbXmlElement("IndividualTyp", tbl.IndividualTyp));
                    node.AddChildNode(new CLStbXmlElement("CD", tbl.CD));
                    node.AddChildNode(new CLStbXmlElement("NM", tbl.NM));
                    // The plan and effect start and end values are passed straight to the
                    // constructor, not through the date-time helper used for UpDTTM.
                    node.AddChildNode(new CLStbXmlElement("PlanStartDTTM", tbl.PlanStartDTTM));
                    node.AddChildNode(new CLStbXmlElement("PlanEndDTTM", tbl.PlanEndDTTM));
                    node.AddChildNode(new CLStbXmlElement("EffectStartDTTM", tbl.EffectStartDTTM));
                    node.AddChildNode(new CLStbXmlElement("EffectEndDTTM", tbl.EffectEndDTTM));
                    node.AddChildNode(new CLStbXmlElement("Vol", tbl.Vol));
                    node.AddChildNode(new CLStbXmlElement("Unit", tbl.Unit));
                    // RID is a plain data column in this table, not part of the key, so modes "2"
                    // and "3" never write it.
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
                    node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
                    node.AddChildNode(new CLStbXmlElement("PatActCom", tbl.PatActCom));
                    // The same null rule as the patient writer applies: a null image omits the
                    // element, and a non-null one is Base64 text.
                    if (tbl.InfoImage != null)
                    {
                        node.AddChildNode(new CLStbXmlElement("InfoImage", Convert.ToBase64String(tbl.InfoImage)));
                    }
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Reached only in the default branch, this adds UpDTTM, UpPC and UpStaff as
                    // the final children.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFDatPatItem(CLStbXmlElement node, String mode, CLDataPFDatPatItem tbl)
        {
            // The key is PPID, PPIDSeq and Seq. All three are converted with StbCnvToString in
            // every mode.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" gives four children: PPID, PPIDSeq, Seq, UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // This table has no optional element, so the full branch always writes 14
                // children, or 17 when mode.IsDBDEF() is true.
                default:
                    node.AddChildNode(new CLStbXmlElement("PPID", tbl.PPID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("PPIDSeq", tbl.PPIDSeq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("PatItemCD", tbl.PatItemCD));
                    node.AddChildNode(new CLStbXmlElement("PatItemSeq", tbl.PatItemSeq.StbCnvToString()));
                    // InpDTTM uses the date-time helper, while LimitDT and ExmDT below are passed
                    // as they are.
                    node.AddChildNode(new CLStbXmlElement("InpDTTM", tbl.InpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                    node.AddChildNode(new CLStbXmlElement("LimitDT", tbl.LimitDT));
                    node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
                    node.AddChildNode(new CLStbXmlElement("Judge", tbl.Judge));
                    node.AddChildNode(new CLStbXmlElement("ExmDT", tbl.ExmDT));
                    // ExmStaff and RID are converted with StbCnvToString, like the key columns,
                    // rather than passed directly.
                    node.AddChildNode(new CLStbXmlElement("ExmStaff", tbl.ExmStaff.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // The same three trailing elements, appended after UpSeq.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFMstApp(CLStbXmlElement node, String mode, CLDataPFMstApp tbl)
        {
            // Single-column key AppID, which is passed as it is in all three branches rather than
            // through StbCnvToString.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" yields two children: AppID and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full branch writes 9 children, or 12 when mode.IsDBDEF() is true.
                default:
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("AppTitle", tbl.AppTitle));
                    node.AddChildNode(new CLStbXmlElement("AppNM", tbl.AppNM));
                    node.AddChildNode(new CLStbXmlElement("CmdLine", tbl.CmdLine));
                    // The two colour ID columns go through StbCnvToString, while the title, name,
                    // command line and description are passed directly.
                    node.AddChildNode(new CLStbXmlElement("AppTitleForeColID", tbl.AppTitleForeColID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("AppTitleBackColID", tbl.AppTitleBackColID.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Adds the three trailing elements after UpSeq.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFMstAppSetting(CLStbXmlElement node, String mode, CLDataPFMstAppSetting tbl)
        {
            // The key is AppID, ParamID1 and ParamID2, all passed directly. All three appear in
            // every mode, so a row can be identified from any mode's output.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ParamID1", tbl.ParamID1));
                    node.AddChildNode(new CLStbXmlElement("ParamID2", tbl.ParamID2));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" gives four children: the three key parts and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ParamID1", tbl.ParamID1));
                    node.AddChildNode(new CLStbXmlElement("ParamID2", tbl.ParamID2));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full branch writes 8 children, or 11 when mode.IsDBDEF() is true.
                default:
                    node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
                    node.AddChildNode(new CLStbXmlElement("ParamID1", tbl.ParamID1));
                    node.AddChildNode(new CLStbXmlElement("ParamID2", tbl.ParamID2));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
                    node.AddChildNode(new CLStbXmlElement("ParamNM", tbl.ParamNM));
                    node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // Reached only for modes other than "2" and "3", this appends UpDTTM, UpPC and
                    // UpStaff.
                    if (mode.IsDBDEF())
                    {
                        node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
                        node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
                        node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
                    }
                    break;
            }
        }

        /// <summary>データ取得モード番号をパラメータに指定して、指定したテーブルにより取得されるデータをXMLにシリアライズ</summary>
        /// <param name="node"></param>
        /// <param name="mode"></param>
        /// <param name="tbl"></param>
        private static void WriteAnyTblJnlXmlPFMstAuthUser(CLStbXmlElement node, String mode, CLDataPFMstAuthUser tbl)
        {
            // Single-column key UID, passed directly, with the same "2"/"3"/default split as the
            // other writers.
            switch (mode)
            {
                case "2":
                    node.AddChildNode(new CLStbXmlElement("UID", tbl.UID));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // Mode "3" yields two children: UID and UpSeq.
                case "3":
                    node.AddChildNode(new CLStbXmlElement("UID", tbl.UID));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    break;

                // The full branch writes 10 children when PWD is null and 11 when it is not, plus
                // 3 when mode.IsDBDEF() is true.
                default:
                    node.AddChildNode(new CLStbXmlElement("UID", tbl.UID));
                    node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
                    node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
                    // PWD is a byte array, written as Base64 text. A null value omits the element,
                    // while an empty array writes an element with empty text.
                    if (tbl.PWD != null)
                    {
                        node.AddChildNode(new CLStbXmlElement("PWD", Convert.ToBase64String(tbl.PWD)));
                    }
                    // HashTyp is written whether or not PWD was, so the output can carry HashTyp
                    // with no PWD element beside it.
                    node.AddChildNode(new CLStbXmlElement("HashTyp", tbl.HashTyp.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
                    node.AddChildNode(new CLStbXmlElement("LockFlg", tbl.LockFlg));
                    node.AddChildNode(new CLStbXmlElement("ACID", tbl.ACID));
                    // Both menu ID columns go through StbCnvToString, while EndDT, LockFlg and
                    // ACID above are passed as they are.
                    node.AddChildNode(new CLStbXmlElement("MenuIDRtn", tbl.MenuIDRtn.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("MenuIDOvt", tbl.MenuIDOvt.StbCnvToString()));
                    node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
                    // This appends the same three trailing elements as every other writer, after
                    // UpSeq.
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
