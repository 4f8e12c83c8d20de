/*
 * Writes single rows of several master and transaction tables into journal XML. Each static writer
 * takes a parent CLStbXmlElement, a mode string and one row object, and adds one child element per
 * column to that parent. All nine writers share the same switch on mode. Modes "2" and "3" emit
 * only the identifying columns plus a few control columns, and every other mode value emits the
 * full column set. The writers hold no state and return nothing, so their only result is the
 * children added to the node passed in.
 */
using System;
using Talnovan;
using Talnovan.LRP;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz
{
	partial class CLTrzUpAnyTblUtil
	{
		#region=== Write To XML ===============================
		#region    JOURNAL ONLY

		/// <summary>患者項目マスタ</summary>
		static void WriteAnyTblJnlXmlPFMstPatItem(CLStbXmlElement node, string mode, CLDataPFMstPatItem tbl)
		{
			// Mode is matched as an exact string, so only "2" and "3" pick the short branches. Any
			// other value goes to the full branch, including a padded value such as " 2" and a
			// null mode, since a C# string switch sends null to default.
			switch (mode) {
				// Mode "2" writes the key columns PatItemCD and StartDT, then Can and UpSeq,
				// leaving out every descriptive column.
				case "2":
					node.AddChildNode(new CLStbXmlElement("PatItemCD", tbl.PatItemCD));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				// Mode "3" drops Can as well, leaving only the key columns and UpSeq. This is the
				// smallest form for this table.
				case "3":
					node.AddChildNode(new CLStbXmlElement("PatItemCD", tbl.PatItemCD));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				// Full row: every column in a fixed order. Elements are added in the order of
				// these calls, so reordering them changes the XML layout that journal readers see.
				default:
					node.AddChildNode(new CLStbXmlElement("PatItemCD", tbl.PatItemCD));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("ItemANM", tbl.ItemANM));
					node.AddChildNode(new CLStbXmlElement("ItemPNM", tbl.ItemPNM));
					node.AddChildNode(new CLStbXmlElement("ItemFNM", tbl.ItemFNM));
					node.AddChildNode(new CLStbXmlElement("PatItemTyp", tbl.PatItemTyp));
					node.AddChildNode(new CLStbXmlElement("RsltInpFlg", tbl.RsltInpFlg));
					node.AddChildNode(new CLStbXmlElement("ViewSeq", tbl.ViewSeq));
					// RsltGrCD and UpSeq are turned into text with StbCnvToString, while the other
					// columns are passed to the element constructor as they are.
					node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// The three audit columns are added only in this full branch and only when
					// IsDBDEF returns true for the mode. With mode "2" or "3" this check is never
					// reached.
					if (mode.IsDBDEF()) {
						// UpDTTM goes through the YYYYMMDDHHMMSS formatter, so a time of 09:05:07
						// yields a fourteen-digit string ending in 090507.
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>患者項目結果グループマスタ</summary>
		static void WriteAnyTblJnlXmlPFMstPatItemRsltGr(CLStbXmlElement node, string mode, CLDataPFMstPatItemRsltGr tbl)
		{
			// Same three-way mode split as the patient item writer, but the key here is RsltGrCD
			// together with InpKey.
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				// The full branch adds RsltGrNM and Rslt between Can and UpSeq, then the audit
				// columns under the same IsDBDEF rule.
				default:
					node.AddChildNode(new CLStbXmlElement("RsltGrCD", tbl.RsltGrCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("InpKey", tbl.InpKey));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("RsltGrNM", tbl.RsltGrNM));
					node.AddChildNode(new CLStbXmlElement("Rslt", tbl.Rslt));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					if (mode.IsDBDEF()) {
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>民族マスタ</summary>
		static void WriteAnyTblJnlXmlPFMstRace(CLStbXmlElement node, string mode, CLDataPFMstRace tbl)
		{
			// Race rows have the single key RaceCD, so mode "2" yields three elements (RaceCD,
			// Can, UpSeq) and mode "3" yields two (RaceCD, UpSeq).
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("RaceCD", tbl.RaceCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("RaceCD", tbl.RaceCD));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new CLStbXmlElement("RaceCD", tbl.RaceCD));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("RaceNM", tbl.RaceNM));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					if (mode.IsDBDEF()) {
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>職員マスタ</summary>
		static void WriteAnyTblJnlXmlPFMstStaff(CLStbXmlElement node, string mode, CLDataPFMstStaff tbl)
		{
			// StaffID is the only key written in the short branches. Unlike the patient item
			// writer, StartDT is not part of them.
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				// The full staff row writes seventeen elements through UpSeq, or twenty when
				// IsDBDEF adds UpDTTM, UpPC and UpStaff.
				default:
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("StartDT", tbl.StartDT));
					node.AddChildNode(new CLStbXmlElement("EndDT", tbl.EndDT));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("StaffCD", tbl.StaffCD));
					node.AddChildNode(new CLStbXmlElement("StaffTyp", tbl.StaffTyp));
					node.AddChildNode(new CLStbXmlElement("StaffNM", tbl.StaffNM));
					node.AddChildNode(new CLStbXmlElement("StaffNMKana", tbl.StaffNMKana));
					node.AddChildNode(new CLStbXmlElement("SectionCD", tbl.SectionCD));
					node.AddChildNode(new CLStbXmlElement("FacilitiesCD", tbl.FacilitiesCD));
					node.AddChildNode(new CLStbXmlElement("DeptCD", tbl.DeptCD));
					node.AddChildNode(new CLStbXmlElement("WardCD", tbl.WardCD));
					node.AddChildNode(new CLStbXmlElement("TelNO", tbl.TelNO));
					node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
					node.AddChildNode(new CLStbXmlElement("MailAddress", tbl.MailAddress));
					node.AddChildNode(new CLStbXmlElement("PdaAddress", tbl.PdaAddress));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					if (mode.IsDBDEF()) {
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>アラートファイル</summary>
		static void WriteAnyTblJnlXmlPFTrzAlert(CLStbXmlElement node, string mode, CLDataPFTrzAlert tbl)
		{
			// For alerts, modes "2" and "3" produce identical output, Seq and UpSeq only, because
			// this table writes no Can element in any mode.
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					// AlertDTTM and ConfDTTM use the same fourteen-digit date-time formatter as
					// the audit column UpDTTM.
					node.AddChildNode(new CLStbXmlElement("AlertDTTM", tbl.AlertDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("ErrCD", tbl.ErrCD.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ErrLv", tbl.ErrLv));
					node.AddChildNode(new CLStbXmlElement("MsgCom", tbl.MsgCom));
					node.AddChildNode(new CLStbXmlElement("SubCom", tbl.SubCom));
					node.AddChildNode(new CLStbXmlElement("ViewMode", tbl.ViewMode));
					node.AddChildNode(new CLStbXmlElement("ConfFlg", tbl.ConfFlg));
					node.AddChildNode(new CLStbXmlElement("ConfPC", tbl.ConfPC.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConfStaff", tbl.ConfStaff.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ConfDTTM", tbl.ConfDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					if (mode.IsDBDEF()) {
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>アプリ設定ファイル</summary>
		static void WriteAnyTblJnlXmlPFTrzAppSetting(CLStbXmlElement node, string mode, CLDataPFTrzAppSetting tbl)
		{
			// The key is four columns: AppID, StaffID, ParamID1 and ParamID2. All four are
			// repeated in every mode, so a reader can always locate the setting row.
			switch (mode) {
				case "2":
					// Mode "2" adds Can after the four key columns, and mode "3" goes straight to
					// UpSeq.
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ParamID1", tbl.ParamID1));
					node.AddChildNode(new CLStbXmlElement("ParamID2", tbl.ParamID2));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ParamID1", tbl.ParamID1));
					node.AddChildNode(new CLStbXmlElement("ParamID2", tbl.ParamID2));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("ParamID1", tbl.ParamID1));
					node.AddChildNode(new CLStbXmlElement("ParamID2", tbl.ParamID2));
					node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new CLStbXmlElement("Setting", tbl.Setting));
					node.AddChildNode(new CLStbXmlElement("ParamNM", tbl.ParamNM));
					node.AddChildNode(new CLStbXmlElement("Description", tbl.Description));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					if (mode.IsDBDEF()) {
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>接続情報</summary>
		static void WriteAnyTblJnlXmlPFTrzLogon(CLStbXmlElement node, string mode, CLDataPFTrzLogon tbl)
		{
			// Logon rows write only ID in both short modes. This table has no UpSeq element at
			// all.
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					break;

				// The full branch has no IsDBDEF block, so audit columns never appear for logon
				// rows whatever the mode value.
				default:
					node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UID", tbl.UID));
					node.AddChildNode(new CLStbXmlElement("Status", tbl.Status));
					// LogonTime and LogoffTime are both written through the fourteen-digit
					// formatter.
					node.AddChildNode(new CLStbXmlElement("LogonTime", tbl.LogonTime.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("LogoffTime", tbl.LogoffTime.StbCnvToStringYYYYMMDDHHMMSS()));
					break;
			}
		}

		/// <summary>保守ログファイル</summary>
		static void WriteAnyTblJnlXmlPFTrzMstMaintLog(CLStbXmlElement node, string mode, CLDataPFTrzMstMaintLog tbl)
		{
			// Modes "2" and "3" give the same two elements here, ID and UpSeq.
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("AppID", tbl.AppID));
					node.AddChildNode(new CLStbXmlElement("KeyField", tbl.KeyField));
					node.AddChildNode(new CLStbXmlElement("Timestamp", tbl.Timestamp.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("StaffID", tbl.StaffID.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("Com", tbl.Com));
					// JnlUpSeq and UpSeq are written as separate elements. They are distinct
					// columns and must not be merged when editing this list.
					node.AddChildNode(new CLStbXmlElement("JnlUpSeq", tbl.JnlUpSeq.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					if (mode.IsDBDEF()) {
						node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		/// <summary>受信テーブル</summary>
		static void WriteAnyTblJnlXmlRcvTbl(CLStbXmlElement node, string mode, CLDataRcvTbl tbl)
		{

			// Received-message rows use a four-column key: RcvDate, OtherSYS, MsgTyp and MsgSeq.
			// Modes "2" and "3" both write exactly this key, and no Can or UpSeq appears in any
			// mode.
			switch (mode) {
				case "2":
					node.AddChildNode(new CLStbXmlElement("RcvDate", tbl.RcvDate));
					node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
					node.AddChildNode(new CLStbXmlElement("MsgTyp", tbl.MsgTyp));
					node.AddChildNode(new CLStbXmlElement("MsgSeq", tbl.MsgSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new CLStbXmlElement("RcvDate", tbl.RcvDate));
					node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
					node.AddChildNode(new CLStbXmlElement("MsgTyp", tbl.MsgTyp));
					node.AddChildNode(new CLStbXmlElement("MsgSeq", tbl.MsgSeq.StbCnvToString()));
					break;

				// The full branch has no IsDBDEF block either, so audit columns are never written
				// for this table.
				default:
					node.AddChildNode(new CLStbXmlElement("RcvDate", tbl.RcvDate));
					node.AddChildNode(new CLStbXmlElement("OtherSYS", tbl.OtherSYS));
					node.AddChildNode(new CLStbXmlElement("MsgTyp", tbl.MsgTyp));
					node.AddChildNode(new CLStbXmlElement("MsgSeq", tbl.MsgSeq.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("InpFlg", tbl.InpFlg.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("HisCD", tbl.HisCD));
					node.AddChildNode(new CLStbXmlElement("RcvDTTM", tbl.RcvDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("ExecDTTM", tbl.ExecDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					// MsgSize is written from its own column and is not compared with the length
					// of MsgData here.
					node.AddChildNode(new CLStbXmlElement("MsgSize", tbl.MsgSize.StbCnvToString()));
					// MsgData is binary, so it is stored as Base64 text, and only when not null. A
					// null array leaves the element out entirely, so readers must treat a missing
					// MsgData as possible. An empty array still produces the element with empty
					// text. As worked sizes, 3 bytes give 4 Base64 characters and 4 bytes give 8,
					// including padding.
					if (tbl.MsgData != null) {
						node.AddChildNode(new CLStbXmlElement("MsgData", Convert.ToBase64String(tbl.MsgData)));
					}
					break;
			}
		}
		#endregion //JOURNAL ONLY

		#endregion //=== Write To XML ===========================
	}
}
