/*
 * Copies the child elements of an XML node into the matching members of a table record, with one
 * method per record type, converting text to long, int, decimal, DateTime or bytes wherever the
 * member is not a string. Each method loops over node.GetChildNodes(), switches on each child's
 * Name and assigns e.Value, either raw or through a CLStbCnv converter, to the member of the same
 * name on the caller's record. The methods share no state and return nothing. The record passed in
 * is filled in place, and these methods never assign members whose element is absent. Element
 * names with no matching case are skipped without error.
 */
using System;
using Talnovan.LRP.STB;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
	internal partial class CLTrzUpAnyTblUtil {
		/// <summary>
		/// Fills a CLDataGLDatRNO from the children of node by matching each child's element name
		/// to a member. For example, a child RNO with text 12 goes through CLStbCnv.StrToInt, which
		/// stores 12 in data.RNO. ContGrCD, Can, RDTYMD and RDT are copied as raw text.
		/// </summary>
		internal static void ParseGLDatRNOXml(CLStbXmlElement node, CLDataGLDatRNO data) {
			// The loop visits children in the order GetChildNodes yields them. If the same name
			// appears twice, the second assignment replaces the first.
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				// The switch compares names exactly and case-sensitively, so a child named rid
				// instead of RID matches no case and is dropped. There is no default branch, and
				// this holds for every switch in this file.
				switch (e.Name) {
				case "RID":
					// RID is the only member here converted through StrToLong; every other numeric
					// member in this method uses StrToInt or StrToDateTime.
					data.RID = CLStbCnv.StrToLong(e.Value);
					break;
				case "ContGrCD":
					data.ContGrCD = e.Value;
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "RDTYMD":
					data.RDTYMD = e.Value;
					break;
				case "RNO":
					data.RNO = CLStbCnv.StrToInt(e.Value);
					break;
				case "RDT":
					data.RDT = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				// The group UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC and MakeStaff recurs
				// with the same conversions in all twelve methods of this file. A change to how
				// those columns are read has to be repeated in each switch.
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLDatTAT from the child elements of node. TATTyp, Seq, StaffID and
		/// DeviceID become ints, ActDTTM becomes a DateTime and RID a long. TATKey, TATUnit, AnaCD,
		/// AnaSeq, AppID and Com stay text.
		/// </summary>
		internal static void ParseGLDatTATXml(CLStbXmlElement node, CLDataGLDatTAT data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "RID":
					data.RID = CLStbCnv.StrToLong(e.Value);
					break;
				case "TATTyp":
					data.TATTyp = CLStbCnv.StrToInt(e.Value);
					break;
				case "TATKey":
					data.TATKey = e.Value;
					break;
				case "TATUnit":
					data.TATUnit = e.Value;
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(e.Value);
					break;
				case "ActDTTM":
					data.ActDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "AnaCD":
					data.AnaCD = e.Value;
					break;
				// AnaSeq is stored as a string here, as it is in ParseGLMstAnaXml,
				// ParseGLMstAnaErrConvXml, ParseGLMstAnaItemXml and ParseGLMstAnaOdrConvXml.
				// Leading zeros or letters in the element text therefore reach the record
				// unchanged.
				case "AnaSeq":
					data.AnaSeq = e.Value;
					break;
				case "StaffID":
					data.StaffID = CLStbCnv.StrToInt(e.Value);
					break;
				case "DeviceID":
					data.DeviceID = CLStbCnv.StrToInt(e.Value);
					break;
				case "AppID":
					data.AppID = e.Value;
					break;
				case "Com":
					data.Com = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLDatValid. ValidFlg and ValidCom are copied as text, while ValidStaffID
		/// and ValidUpPC are converted to int and ValidDTTM to DateTime. The Valid* values are
		/// separate members from the Up* and Make* members read later in the same switch.
		/// </summary>
		internal static void ParseGLDatValidXml(CLStbXmlElement node, CLDataGLDatValid data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "RID":
					data.RID = CLStbCnv.StrToLong(e.Value);
					break;
				case "ItemCD":
					data.ItemCD = e.Value;
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(e.Value);
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "ValidFlg":
					data.ValidFlg = e.Value;
					break;
				case "ValidStaffID":
					data.ValidStaffID = CLStbCnv.StrToInt(e.Value);
					break;
				case "ValidDTTM":
					data.ValidDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "ValidUpPC":
					data.ValidUpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "ValidCom":
					data.ValidCom = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}

		/// <summary>
		/// Fills a CLDataGLDatWave. WaveSize, AlbFitt and BFitt become ints. WaveRslt is the one
		/// member in this file decoded from Base64 into a byte array.
		/// </summary>
		internal static void ParseGLDatWaveXml(CLStbXmlElement node, CLDataGLDatWave data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "RID":
					data.RID = CLStbCnv.StrToLong(e.Value);
					break;
				case "ItemCD":
					data.ItemCD = e.Value;
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(e.Value);
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "WaveTyp":
					data.WaveTyp = e.Value;
					break;
				// WaveSize is parsed on its own; this method does not compare it with the length
				// of the decoded WaveRslt bytes.
				case "WaveSize":
					data.WaveSize = CLStbCnv.StrToInt(e.Value);
					break;
				case "WaveRslt":
					// Convert.FromBase64String turns text such as AQID into the three bytes 1, 2,
					// 3. If the text cannot be decoded, the exception is caught and discarded, so
					// WaveRslt keeps its earlier value and the loop moves on to the next child.
					try {data.WaveRslt = Convert.FromBase64String(e.Value);} catch {}
					break;
				case "AlbFitt":
					data.AlbFitt = CLStbCnv.StrToInt(e.Value);
					break;
				case "BFitt":
					data.BFitt = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		internal static void ParseGLMstAddComXml(CLStbXmlElement node, CLDataGLMstAddCom data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "AddComCD":
					data.AddComCD = e.Value;
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "AddCom":
					data.AddCom = e.Value;
					break;
				case "AddComA":
					data.AddComA = e.Value;
					break;
				case "ReexmCom":
					data.ReexmCom = e.Value;
					break;
				case "ReexmAddComCD":
					data.ReexmAddComCD = e.Value;
					break;
				case "ForeColID":
					data.ForeColID = CLStbCnv.StrToInt(e.Value);
					break;
				case "BackColID":
					data.BackColID = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLMstAddComGr. InpKey, AddComGrNM, PermitFlg and AddComCD are copied as
		/// text.
		/// </summary>
		internal static void ParseGLMstAddComGrXml(CLStbXmlElement node, CLDataGLMstAddComGr data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "AddComGrCD":
					// AddComGrCD is converted to int, while AddComCD in the same record, and in
					// ParseGLMstAddComXml, is kept as a string.
					data.AddComGrCD = CLStbCnv.StrToInt(e.Value);
					break;
				case "InpKey":
					data.InpKey = e.Value;
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "AddComGrNM":
					data.AddComGrNM = e.Value;
					break;
				case "PermitFlg":
					data.PermitFlg = e.Value;
					break;
				case "AddComCD":
					data.AddComCD = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLMstAddItem. RuleID is an int, while RuleNM, AddItem, InpRslt and XmlRule
		/// stay text.
		/// </summary>
		internal static void ParseGLMstAddItemXml(CLStbXmlElement node, CLDataGLMstAddItem data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "RuleID":
					data.RuleID = CLStbCnv.StrToInt(e.Value);
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "RuleNM":
					data.RuleNM = e.Value;
					break;
				case "AddItem":
					data.AddItem = e.Value;
					break;
				case "InpRslt":
					data.InpRslt = e.Value;
					break;
				// Two element names, XmlRule and _XmlRule, both feed data.XmlRule through case
				// fall-through. When a node carries both, whichever comes later among the children
				// decides the stored text.
				case "XmlRule":
				case "_XmlRule":
					data.XmlRule = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		internal static void ParseGLMstAnaXml(CLStbXmlElement node, CLDataGLMstAna data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "AnaCD":
					data.AnaCD = e.Value;
					break;
				case "AnaSeq":
					data.AnaSeq = e.Value;
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "AnaNM":
					data.AnaNM = e.Value;
					break;
				case "OnlProtocolCD":
					data.OnlProtocolCD = e.Value;
					break;
				case "WSCD":
					data.WSCD = e.Value;
					break;
				case "MatRule":
					data.MatRule = e.Value;
					break;
				case "WsSeqInterval":
					data.WsSeqInterval = CLStbCnv.StrToInt(e.Value);
					break;
				case "AnaSnd":
					data.AnaSnd = e.Value;
					break;
				case "ModuleNMSpace":
					data.ModuleNMSpace = e.Value;
					break;
				case "ModuleNM":
					data.ModuleNM = e.Value;
					break;
				case "Description":
					data.Description = e.Value;
					break;
				case "BarDidit":
					data.BarDidit = e.Value;
					break;
				// BarStartPos and BarLen are read as separate ints. This method does not check
				// them against each other or against BarDidit.
				case "BarStartPos":
					data.BarStartPos = CLStbCnv.StrToInt(e.Value);
					break;
				case "BarLen":
					data.BarLen = CLStbCnv.StrToInt(e.Value);
					break;
				case "Rsv1":
					data.Rsv1 = e.Value;
					break;
				case "OnlErrMode":
					data.OnlErrMode = e.Value;
					break;
				case "DeviceID":
					data.DeviceID = CLStbCnv.StrToInt(e.Value);
					break;
				case "ReOpen":
					data.ReOpen = e.Value;
					break;
				case "Rcv1":
					data.Rcv1 = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLMstAnaErrConv, the record with the most cases in this file. QualityL,
		/// QualityH, FloatRslt, UnitFactorA and UnitFactorB go through StrToDecimal, and Priority,
		/// AnaErrPos and RsltCD through StrToInt. The rest, including SAge and EAge, remain
		/// strings, so the age bounds are not turned into numbers here.
		/// </summary>
		internal static void ParseGLMstAnaErrConvXml(CLStbXmlElement node, CLDataGLMstAnaErrConv data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "AnaCD":
					data.AnaCD = e.Value;
					break;
				case "AnaSeq":
					data.AnaSeq = e.Value;
					break;
				case "ItemCD":
					data.ItemCD = e.Value;
					break;
				case "MstKindCD":
					data.MstKindCD = e.Value;
					break;
				case "Priority":
					data.Priority = CLStbCnv.StrToInt(e.Value);
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "Male":
					data.Male = e.Value;
					break;
				case "Female":
					data.Female = e.Value;
					break;
				case "OtherSex":
					data.OtherSex = e.Value;
					break;
				case "Unisex":
					data.Unisex = e.Value;
					break;
				case "SAge":
					data.SAge = e.Value;
					break;
				case "EAge":
					data.EAge = e.Value;
					break;
				case "Dialy0":
					data.Dialy0 = e.Value;
					break;
				case "Dialy1":
					data.Dialy1 = e.Value;
					break;
				case "Dialy2":
					data.Dialy2 = e.Value;
					break;
				case "Dialy3":
					data.Dialy3 = e.Value;
					break;
				case "Ope0":
					data.Ope0 = e.Value;
					break;
				case "Ope1":
					data.Ope1 = e.Value;
					break;
				case "Ope2":
					data.Ope2 = e.Value;
					break;
				case "Ope3":
					data.Ope3 = e.Value;
					break;
				case "InOut":
					data.InOut = e.Value;
					break;
				case "FacilitiesCD":
					data.FacilitiesCD = e.Value;
					break;
				case "DepTyp":
					data.DepTyp = e.Value;
					break;
				case "DepCD":
					data.DepCD = e.Value;
					break;
				case "Timming":
					data.Timming = e.Value;
					break;
				case "ChkTyp":
					data.ChkTyp = e.Value;
					break;
				case "AnaErrPos":
					data.AnaErrPos = CLStbCnv.StrToInt(e.Value);
					break;
				case "SetTyp":
					data.SetTyp = e.Value;
					break;
				case "Stop":
					data.Stop = e.Value;
					break;
				case "Pat":
					data.Pat = e.Value;
					break;
				case "QC":
					data.QC = e.Value;
					break;
				case "Quality":
					data.Quality = e.Value;
					break;
				case "QualityL":
					// QualityL and QualityH are read independently. Nothing here requires both to
					// be present or checks that the low value is below the high one.
					data.QualityL = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "QualityH":
					data.QualityH = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "RsltConv":
					data.RsltConv = e.Value;
					break;
				case "AnaErrConv":
					data.AnaErrConv = e.Value;
					break;
				case "AddComCD1Conv":
					data.AddComCD1Conv = e.Value;
					break;
				case "AddComCD2Conv":
					data.AddComCD2Conv = e.Value;
					break;
				case "Rslt":
					data.Rslt = e.Value;
					break;
				case "FloatCom":
					data.FloatCom = e.Value;
					break;
				case "FloatRslt":
					data.FloatRslt = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "RsltCD":
					data.RsltCD = CLStbCnv.StrToInt(e.Value);
					break;
				case "AnaErr":
					data.AnaErr = e.Value;
					break;
				case "AddComCD1":
					data.AddComCD1 = e.Value;
					break;
				case "AddComCD2":
					data.AddComCD2 = e.Value;
					break;
				// UnitFactorA and UnitFactorB are read as decimals, so fractional text such as 0.5
				// reaches the record as a fractional value.
				case "UnitFactorA":
					data.UnitFactorA = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "UnitFactorB":
					data.UnitFactorB = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "DstItemCD":
					data.DstItemCD = e.Value;
					break;
				case "DstKindCD":
					data.DstKindCD = e.Value;
					break;
				case "Description":
					data.Description = e.Value;
					break;
				case "ChkAnaFlg":
					data.ChkAnaFlg = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		internal static void ParseGLMstAnaItemXml(CLStbXmlElement node, CLDataGLMstAnaItem data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "AnaCD":
					data.AnaCD = e.Value;
					break;
				case "AnaSeq":
					data.AnaSeq = e.Value;
					break;
				case "ItemCD":
					data.ItemCD = e.Value;
					break;
				case "MstKindCD":
					data.MstKindCD = e.Value;
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(e.Value);
					break;
				case "SndID":
					data.SndID = e.Value;
					break;
				case "RcvID":
					data.RcvID = e.Value;
					break;
				case "UserID":
					data.UserID = e.Value;
					break;
				case "DataTyp":
					data.DataTyp = e.Value;
					break;
				case "QualityConv":
					data.QualityConv = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLMstAnaOdrConv. Its selection members from Priority through ChkTyp repeat
		/// those of ParseGLMstAnaErrConvXml with the same conversions, but it has no Timming case
		/// and adds OnlDil. Its decimal range pair is QuantityL/QuantityH, so an element named
		/// QualityL sent to this method is ignored.
		/// </summary>
		internal static void ParseGLMstAnaOdrConvXml(CLStbXmlElement node, CLDataGLMstAnaOdrConv data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "AnaCD":
					data.AnaCD = e.Value;
					break;
				case "AnaSeq":
					data.AnaSeq = e.Value;
					break;
				case "ItemCD":
					data.ItemCD = e.Value;
					break;
				case "MstKindCD":
					data.MstKindCD = e.Value;
					break;
				case "Priority":
					data.Priority = CLStbCnv.StrToInt(e.Value);
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "Male":
					data.Male = e.Value;
					break;
				case "Female":
					data.Female = e.Value;
					break;
				case "OtherSex":
					data.OtherSex = e.Value;
					break;
				case "Unisex":
					data.Unisex = e.Value;
					break;
				case "SAge":
					data.SAge = e.Value;
					break;
				case "EAge":
					data.EAge = e.Value;
					break;
				case "Dialy0":
					data.Dialy0 = e.Value;
					break;
				case "Dialy1":
					data.Dialy1 = e.Value;
					break;
				case "Dialy2":
					data.Dialy2 = e.Value;
					break;
				case "Dialy3":
					data.Dialy3 = e.Value;
					break;
				case "Ope0":
					data.Ope0 = e.Value;
					break;
				case "Ope1":
					data.Ope1 = e.Value;
					break;
				case "Ope2":
					data.Ope2 = e.Value;
					break;
				case "Ope3":
					data.Ope3 = e.Value;
					break;
				case "InOut":
					data.InOut = e.Value;
					break;
				case "FacilitiesCD":
					data.FacilitiesCD = e.Value;
					break;
				case "DepTyp":
					data.DepTyp = e.Value;
					break;
				case "DepCD":
					data.DepCD = e.Value;
					break;
				case "ChkTyp":
					data.ChkTyp = e.Value;
					break;
				// QuantityL and QuantityH go through StrToDecimal, so bounds such as 0.5 are kept
				// as fractional values, and no ordering between them is checked here.
				case "QuantityL":
					data.QuantityL = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "QuantityH":
					data.QuantityH = CLStbCnv.StrToDecimal(e.Value);
					break;
				case "RsltCD":
					data.RsltCD = CLStbCnv.StrToInt(e.Value);
					break;
				case "AddComCD1":
					data.AddComCD1 = e.Value;
					break;
				case "AddComCD2":
					data.AddComCD2 = e.Value;
					break;
				case "OnlDil":
					data.OnlDil = e.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
		/// <summary>
		/// Fills a CLDataGLMstCnt. CntCategory, CntID, CntNM, CntOpFlg and CntMD stay text, while
		/// WeekFstDate, StartNO and EndNO become ints.
		/// </summary>
		internal static void ParseGLMstCntXml(CLStbXmlElement node, CLDataGLMstCnt data) {
			foreach (CLStbXmlElement e in node.GetChildNodes()) {
				switch (e.Name) {
				case "CntCategory":
					data.CntCategory = e.Value;
					break;
				case "CntID":
					data.CntID = e.Value;
					break;
				case "Can":
					data.Can = e.Value;
					break;
				case "CntNM":
					data.CntNM = e.Value;
					break;
				case "CntOpFlg":
					data.CntOpFlg = e.Value;
					break;
				case "CntMD":
					data.CntMD = e.Value;
					break;
				case "WeekFstDate":
					data.WeekFstDate = CLStbCnv.StrToInt(e.Value);
					break;
				// StartNO and EndNO are stored as parsed, with no check here that StartNO does not
				// exceed EndNO.
				case "StartNO":
					data.StartNO = CLStbCnv.StrToInt(e.Value);
					break;
				case "EndNO":
					data.EndNO = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(e.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(e.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(e.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(e.Value);
					break;
				}
			}
		}
	}
}
