/*
 * Fills three system-setting records from XML and writes fields of several table records into XML
 * journal nodes. Each Parse method walks the child elements of one node and copies each recognised
 * element into the matching field of the record it is given. Each Write method adds child elements
 * to a node, and the mode string decides how many fields it writes. The methods are static and
 * keep no state of their own, so they can be called in any order. Each method reads or changes
 * only the node and the record it receives.
 */
using System;
using Talnovan.LRP.Core;
using Talnovan.LRP.STB;
using GMDSTB = Talnovan.LRP.STB;
using GMDDB = Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz
{
	// ユーティリティ
	internal partial class CLTrzUpAnyTblUtil
	{
		#region  システム設定機器定義テーブルのXML解析
		//--- システム設定機器定義テーブルのXML解析
		internal static void ParseSysDefDeviceXml(GMDSTB.CLStbXmlElement node, GMDDB.CLDataSysDefDevice data) {
			// Matching on the element name is ordinal and case-sensitive, because this is a C#
			// string switch. Unknown names are skipped. A field whose element is missing keeps
			// whatever value the caller's record already held. If a name appears twice, the later
			// element overwrites the earlier one. For example, a node with only the children
			// DeviceNM and DeviceID changes just those two fields.
			foreach (GMDSTB.CLStbXmlElement elem in node.GetChildNodes()) {
				switch (elem.Name) {
					case "DeviceID":
						// Numeric columns go through StrToInt and are converted from the element's
						// text. Here that is DeviceID, DefLblID, the three Def*PrnID fields,
						// MenuID, UpSeq, UpPC, UpStaff, MakePC and MakeStaff. Every other field
						// takes elem.Value unchanged as a string.
						data.DeviceID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "Can":
						data.Can = elem.Value;
						break;

					case "DeviceNM":
						data.DeviceNM = elem.Value;
						break;

					case "DeviceTyp":
						data.DeviceTyp = elem.Value;
						break;

					case "FacilitiesCD":
						data.FacilitiesCD = elem.Value;
						break;

					case "NetBIOS":
						data.NetBIOS = elem.Value;
						break;

					case "IPAddress":
						data.IPAddress = elem.Value;
						break;

					case "SubNetMask":
						data.SubNetMask = elem.Value;
						break;

					case "DefGateWay":
						data.DefGateWay = elem.Value;
						break;

					case "IPAddressEx":
						data.IPAddressEx = elem.Value;
						break;

					case "SubNetMaskEx":
						data.SubNetMaskEx = elem.Value;
						break;

					case "DefGateWayEx":
						data.DefGateWayEx = elem.Value;
						break;

					case "Maker":
						data.Maker = elem.Value;
						break;

					case "Model":
						data.Model = elem.Value;
						break;

					case "Serial":
						data.Serial = elem.Value;
						break;

					case "Spot":
						data.Spot = elem.Value;
						break;

					case "OpxCD":
						data.OpxCD = elem.Value;
						break;

					case "DefContGrCD":
						data.DefContGrCD = elem.Value;
						break;

					case "DefLblID":
						data.DefLblID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "PrnSetting":
						data.PrnSetting = elem.Value;
						break;

					case "DefWSListPrnID":
						data.DefWSListPrnID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "DefListPrnID":
						data.DefListPrnID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "DefQCListPrnID":
						data.DefQCListPrnID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MenuID":
						data.MenuID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "ACID":
						data.ACID = elem.Value;
						break;

					case "DeviceEx1":
						data.DeviceEx1 = elem.Value;
						break;

					case "DeviceEx2":
						data.DeviceEx2 = elem.Value;
						break;

					case "DeviceEx3":
						data.DeviceEx3 = elem.Value;
						break;

					case "DeviceEx4":
						data.DeviceEx4 = elem.Value;
						break;

					case "DeviceEx5":
						data.DeviceEx5 = elem.Value;
						break;

					case "Description":
						data.Description = elem.Value;
						break;

					case "Rsv1":
						data.Rsv1 = elem.Value;
						break;

					case "UpSeq":
						data.UpSeq = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "UpDTTM":
						// Both timestamp columns go through StrToDateTime. In this method those
						// are UpDTTM and, further down, MakeDTTM. The date text format this method
						// accepts is therefore whatever that converter accepts.
						data.UpDTTM = GMDSTB.CLStbCnv.StrToDateTime(elem.Value);
						break;

					case "UpPC":
						data.UpPC = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "UpStaff":
						data.UpStaff = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MakeDTTM":
						data.MakeDTTM = GMDSTB.CLStbCnv.StrToDateTime(elem.Value);
						break;

					case "MakePC":
						data.MakePC = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MakeStaff":
						data.MakeStaff = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;
				}
			}
		}
		#endregion

		#region  システム設定機器定義APPテーブルのXML解析
		//--- システム設定機器定義APPテーブルのXML解析
		internal static void ParseSysDefDeviceAppXml(GMDSTB.CLStbXmlElement node, GMDDB.CLDataSysDefDeviceApp data) {
			// Works the same way as ParseSysDefDeviceXml, with the same skip, keep and overwrite
			// behaviour. DeviceID and Seq are the numeric fields converted near the top of the
			// switch.
			foreach (GMDSTB.CLStbXmlElement elem in node.GetChildNodes()) {
				switch (elem.Name) {
					case "DeviceID":
						data.DeviceID = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "Seq":
						data.Seq = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "Can":
						data.Can = elem.Value;
						break;

					case "AppID":
						data.AppID = elem.Value;
						break;

					case "Exec":
						data.Exec = elem.Value;
						break;

					case "CmdLine":
						data.CmdLine = elem.Value;
						break;

					case "Timer":
						data.Timer = elem.Value;
						break;

					// ExecDT and ExecTM are stored as raw strings and are not converted to dates.
					// Unlike UpDTTM and MakeDTTM, no format check or conversion happens here.
					case "ExecDT":
						data.ExecDT = elem.Value;
						break;

					case "ExecTM":
						data.ExecTM = elem.Value;
						break;

					case "ParamNM":
						data.ParamNM = elem.Value;
						break;

					case "Description":
						data.Description = elem.Value;
						break;

					case "UpSeq":
						data.UpSeq = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "UpDTTM":
						data.UpDTTM = GMDSTB.CLStbCnv.StrToDateTime(elem.Value);
						break;

					case "UpPC":
						data.UpPC = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "UpStaff":
						data.UpStaff = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MakeDTTM":
						data.MakeDTTM = GMDSTB.CLStbCnv.StrToDateTime(elem.Value);
						break;

					case "MakePC":
						data.MakePC = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MakeStaff":
						data.MakeStaff = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;
				}
			}
		}
		#endregion

		#region  システム設定環境テーブルのXML解析
		//--- システム設定環境テーブルのXML解析
		internal static void ParseSysDefEnvXml(GMDSTB.CLStbXmlElement node, GMDDB.CLDataSysDefEnv data) {
			// Works the same way as the other Parse methods. ParamID stays a string. Only Seq, the
			// Up/Make PC and staff numbers, and the two timestamps are converted.
			foreach (GMDSTB.CLStbXmlElement elem in node.GetChildNodes()) {
				switch (elem.Name) {
					case "ParamID":
						data.ParamID = elem.Value;
						break;

					case "Seq":
						data.Seq = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "Can":
						data.Can = elem.Value;
						break;

					case "Setting":
						data.Setting = elem.Value;
						break;

					case "ParamNM":
						data.ParamNM = elem.Value;
						break;

					case "Description":
						data.Description = elem.Value;
						break;

					case "UpSeq":
						data.UpSeq = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "UpDTTM":
						data.UpDTTM = GMDSTB.CLStbCnv.StrToDateTime(elem.Value);
						break;

					case "UpPC":
						data.UpPC = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "UpStaff":
						data.UpStaff = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MakeDTTM":
						data.MakeDTTM = GMDSTB.CLStbCnv.StrToDateTime(elem.Value);
						break;

					case "MakePC":
						data.MakePC = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;

					case "MakeStaff":
						data.MakeStaff = GMDSTB.CLStbCnv.StrToInt(elem.Value);
						break;
				}
			}
		}
		#endregion

		#region 不問テーブルXML書き込み
		//----- 不問テーブルXML書き込み

		// アクティブサーバテーブルXML書き込み
		private static void WriteAnyTblJnlXmlActiveServer(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataActiveServer tbl) {
			// Both mode "2" and mode "3" write only ID. Any other mode string falls to default,
			// including an unexpected value. The default branch writes the full record.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ID", tbl.ID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ActiveFlg", tbl.ActiveFlg));
					// The audit columns are written only when IsDBDEF() is true for the mode. For
					// this table they are UpDTTM and UpPC, with no UpStaff. UpDTTM is formatted
					// through StbCnvToStringYYYYMMDDHHMMSS.
					if (mode.IsDBDEF()) {
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
					}
					break;
			}
		}

		// 認証局情報テーブルXML書き込み
		private static void WriteAnyTblJnlXmlAuInfo(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataAuInfo tbl) {
			// Mode "2" writes AuthID, Can and UpSeq. Mode "3" writes AuthID and UpSeq without Can.
			// The default branch writes every listed column and then UpSeq.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("AuthID", tbl.AuthID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("AuthID", tbl.AuthID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("AuthID", tbl.AuthID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UID", tbl.UID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("PrivateKey", tbl.PrivateKey));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("PublicKey", tbl.PublicKey));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Certification", tbl.Certification));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Only this extra branch adds UpDTTM, UpPC and UpStaff.
					if (mode.IsDBDEF()) {
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		// 業務カウント配列テーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLCntArr(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLCntArr tbl) {
			// Modes "2" and "3" write the same two fields, ArrDT and ContCD. Only the default
			// branch adds ArrSeq. This table writes no Can, UpSeq or audit columns in any mode.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ArrDT", tbl.ArrDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContCD", tbl.ContCD));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ArrDT", tbl.ArrDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContCD", tbl.ContCD));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ArrDT", tbl.ArrDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContCD", tbl.ContCD));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ArrSeq", tbl.ArrSeq.StbCnvToString()));
					break;
			}
		}

		// 業務カウント内容テーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLCntCont(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLCntCont tbl) {
			// Uses the same layout as GLCntArr, with RDT and ContCD as the two fields. ContSeq is
			// written only in the default branch.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RDT", tbl.RDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContCD", tbl.ContCD));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RDT", tbl.RDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContCD", tbl.ContCD));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RDT", tbl.RDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContCD", tbl.ContCD));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ContSeq", tbl.ContSeq.StbCnvToString()));
					break;
			}
		}

		// 業務カウントラベルデバイステーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLCntLblDevice(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLCntLblDevice tbl) {
			// Modes "2" and "3" write OutDT alone. The default branch adds OutSeq, converted to a
			// string.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutDT", tbl.OutDT));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutDT", tbl.OutDT));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutDT", tbl.OutDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutSeq", tbl.OutSeq.StbCnvToString()));
					break;
			}
		}

		// 業務カウントラベルデバイスIDテーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLCntLblDeviceID(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLCntLblDeviceID tbl) {
			// Follows the same pattern as GLCntLblDevice, except that the extra default field is
			// ExecID.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutDT", tbl.OutDT));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutDT", tbl.OutDT));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("OutDT", tbl.OutDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ExecID", tbl.ExecID.StbCnvToString()));
					break;
			}
		}

		// 業務カウントNOテーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLCntNO(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLCntNO tbl) {
			// Modes "2" and "3" write CntID and RDT. RNOID is added only in the default branch.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("CntID", tbl.CntID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RDT", tbl.RDT));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("CntID", tbl.CntID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RDT", tbl.RDT));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("CntID", tbl.CntID));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RDT", tbl.RDT));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RNOID", tbl.RNOID.StbCnvToString()));
					break;
			}
		}

		// 業務データコメントテーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLDatCom(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLDatCom tbl) {
			// Mode "2" writes RID, ItemCD, Seq, Can and UpSeq. Mode "3" writes the same fields
			// minus Can. The default branch adds the comment columns ComExtTyp through Snd, then
			// writes UpSeq last.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ItemCD", tbl.ItemCD));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ItemCD", tbl.ItemCD));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ItemCD", tbl.ItemCD));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Can", tbl.Can));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ComExtTyp", tbl.ComExtTyp));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ComTypCD", tbl.ComTypCD));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ComTypSeq", tbl.ComTypSeq.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Com", tbl.Com));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ComCD", tbl.ComCD.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("ComSTS", tbl.ComSTS));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Snd", tbl.Snd));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// Adds the same three audit columns as the AuInfo writer, under the same
					// IsDBDEF() check.
					if (mode.IsDBDEF()) {
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}

		// 業務メッセージ履歴orderテーブルXML書き込み
		private static void WriteAnyTblJnlXmlGLDatHisOrder(GMDSTB.CLStbXmlElement node, string mode, GMDDB.CLDataGLDatHisOrder tbl) {
			// Modes "2" and "3" both write the same fields: RID, KeyData, Seq and UpSeq. Only the
			// default branch writes the message body and its size.
			switch (mode) {
				case "2":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("KeyData", tbl.KeyData));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				case "3":
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("KeyData", tbl.KeyData));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					break;

				default:
					node.AddChildNode(new GMDSTB.CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("KeyData", tbl.KeyData));
					node.AddChildNode(new GMDSTB.CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
					// MsgSize comes from the record's own field and is written whether or not Msg
					// is null. A reader therefore cannot use it to tell whether a Msg element
					// follows.
					node.AddChildNode(new GMDSTB.CLStbXmlElement("MsgSize", tbl.MsgSize.StbCnvToString()));
					// The message is binary, so it is stored as a Base64 string. For example, the
					// bytes 01 02 03 become "AQID". When Msg is null, no Msg element is added at
					// all, and the output goes straight from MsgSize to UpSeq.
					if (tbl.Msg != null) {
						node.AddChildNode(new GMDSTB.CLStbXmlElement("Msg", System.Convert.ToBase64String(tbl.Msg)));
					}
					node.AddChildNode(new GMDSTB.CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
					// The audit columns are added after UpSeq, as in the other full writers. They
					// are written only when the mode passes IsDBDEF().
					if (mode.IsDBDEF()) {
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
						node.AddChildNode(new GMDSTB.CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
					}
					break;
			}
		}
		#endregion
	}
}
