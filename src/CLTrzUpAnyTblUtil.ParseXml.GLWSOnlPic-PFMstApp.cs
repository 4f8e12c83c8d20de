/*
 * Copies the direct child elements of an XML element into the same-named properties of a table
 * data object, with one static method per target type. Each method walks the node's children once
 * and matches each child's Name against string literals, which C# compares exactly and
 * case-sensitively. Text values are stored as they are, long, int and DateTime columns go through
 * CLStbCnv, and byte-array columns are Base64-decoded. A child whose name no case lists is
 * skipped, a property with no matching child keeps its prior value, and a repeated name keeps the
 * last value. The methods share no state and need no call order.
 */
using System;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.STB;

namespace Talnovan.LRP.Trz {



	/// <summary>
	/// UpAny用DB操作クラス
	/// </summary>
	/// <remarks>
	/// UpAny関連テーブル情報をDBアクセスオブジェクトにセットする
	/// </remarks>
	internal partial class CLTrzUpAnyTblUtil  {

		///====================================================================
		/// <summary>
		/// GLWSOnlPic情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseGLWSOnlPicXml(
			CLStbXmlElement node,
			CLDataGLWSOnlPic data) {

			// Only direct children are visited, so a column nested one level deeper is never seen.
			// Because each case overwrites its property, an element that lists RID twice ends with
			// the second RID's value.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "RID":
					// RID is read as a long in every method that has it, while Seq, ReexmSeq and
					// OnlSeq are read as int, so a number too large for int may only be carried in
					// RID here.
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "ItemCD":
					data.ItemCD = elm.Value;
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "ReexmSeq":
					data.ReexmSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "OnlSeq":
					data.OnlSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "WSCD":
					data.WSCD = elm.Value;
					break;
				// FileExt and ImgFilePath are copied as raw text. No path or extension check
				// happens here, so whatever the sender wrote reaches the data object unchanged.
				case "FileExt":
					data.FileExt = elm.Value;
					break;
				case "ImgFilePath":
					data.ImgFilePath = elm.Value;
					break;
				case "Com1":
					data.Com1 = elm.Value;
					break;
				case "Com2":
					data.Com2 = elm.Value;
					break;
				case "Com3":
					data.Com3 = elm.Value;
					break;
				case "Com4":
					data.Com4 = elm.Value;
					break;
				case "Com5":
					data.Com5 = elm.Value;
					break;
				case "Com6":
					data.Com6 = elm.Value;
					break;
				case "Rep":
					data.Rep = elm.Value;
					break;
				case "Strage":
					data.Strage = elm.Value;
					break;
				// The block from UpSeq to MakeStaff appears with the same conversions in almost
				// every method: two DateTime stamps, with int sequence, PC and staff values. A
				// change to one copy's conversion should be mirrored in the others to keep the
				// types consistent.
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				// UpDTTM and MakeDTTM are the only date values in this method that are converted.
				// Every other child here is stored either as text or through an int or long
				// conversion.
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// GLWSOnlSeq情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseGLWSOnlSeqXml(
			CLStbXmlElement node,
			CLDataGLWSOnlSeq data) {

			// This method matches only the RID, OnlSeq and audit columns, so any other child sent
			// for this table is dropped without notice. When a column is added to the data type, a
			// case must also be added here, or the value will never be filled.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "OnlSeq":
					data.OnlSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// GLWSOnlWave情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseGLWSOnlWaveXml(
			CLStbXmlElement node,
			CLDataGLWSOnlWave data) {

			// This loop follows the same pattern as the one above, except for WaveRslt, which
			// carries binary data as Base64 text and needs the guarded decode below.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "ItemCD":
					data.ItemCD = elm.Value;
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "ReexmSeq":
					data.ReexmSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				// WaveSize is parsed on its own and is not compared with the length of the decoded
				// WaveRslt array, so the two values can disagree without this method noticing.
				case "WaveSize":
					data.WaveSize = CLStbCnv.StrToInt(elm.Value);
					break;
				case "WaveRslt":
					// Convert.FromBase64String throws FormatException on malformed text and
					// ArgumentNullException on null. The empty catch lets the loop go on to the
					// remaining children instead of abandoning the whole element.
					try {
						// The decoded length is three bytes for every four input characters, minus
						// one byte for each '=' pad. For example, 8 characters ending in one '='
						// give 6 − 1 = 5 bytes.
						byte[] buff =
							Convert.FromBase64String( elm.Value );
						// The assignment runs only when decoding succeeds. After a failure,
						// WaveRslt keeps the value it had before the call, which may be an array
						// from an earlier parse if the same object is reused.
						data.WaveRslt = buff;
					}
					catch {
					}
					break;
				case "AlbFitt":
					data.AlbFitt = CLStbCnv.StrToInt(elm.Value);
					break;
				case "BFitt":
					data.BFitt = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// GLWSSaveItem情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseGLWSSaveItemXml(
			CLStbXmlElement node,
			CLDataGLWSSaveItem data) {

			// SaveSeq and Seq are both parsed as int, while Rslt, RsltExt and RsltTyp stay text.
			// Only RsltCD among the result columns is numeric.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "AppID":
					data.AppID = elm.Value;
					break;
				case "ItemCD":
					data.ItemCD = elm.Value;
					break;
				case "SaveSeq":
					data.SaveSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				// The result columns are copied as strings, with no check that RsltTyp agrees with
				// the format of Rslt.
				case "RsltTyp":
					data.RsltTyp = elm.Value;
					break;
				case "Rslt":
					data.Rslt = elm.Value;
					break;
				case "RsltExt":
					data.RsltExt = elm.Value;
					break;
				case "RsltCD":
					// RsltCD is converted with StrToInt, unlike the text result columns beside it.
					// Any number format that CLStbCnv does not accept is handled by that method,
					// not here.
					data.RsltCD = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Adopt":
					data.Adopt = elm.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// GLWSSeq情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseGLWSSeqXml(
			CLStbXmlElement node,
			CLDataGLWSSeq data) {

			// The key-like columns AssyDT and WSCD are copied as text, while WSSeq is numeric. A
			// caller that matches rows by these values must therefore compare AssyDT as a string,
			// not as a date.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "AssyDT":
					data.AssyDT = elm.Value;
					break;
				case "WSCD":
					data.WSCD = elm.Value;
					break;
				case "WSSeq":
					data.WSSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "InContSeq":
					data.InContSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Snd":
					data.Snd = elm.Value;
					break;
				case "Emg":
					data.Emg = elm.Value;
					break;
				case "CarID":
					data.CarID = elm.Value;
					break;
				case "RackID":
					data.RackID = elm.Value;
					break;
				case "RackPos":
					data.RackPos = elm.Value;
					break;
				case "LblSTS":
					data.LblSTS = elm.Value;
					break;
				case "PrnSTS":
					data.PrnSTS = elm.Value;
					break;
				// PrnDTTM is the only date in this table, apart from the audit stamps, that goes
				// through StrToDateTime. DispDT and AssyDT remain strings.
				case "PrnDTTM":
					data.PrnDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "RsltSTS":
					data.RsltSTS = elm.Value;
					break;
				case "DispArea":
					data.DispArea = elm.Value;
					break;
				case "DispDT":
					data.DispDT = elm.Value;
					break;
				// DispSeq is converted to int, while DispArea and DispTyp next to it are stored as
				// text.
				case "DispSeq":
					data.DispSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "DispTyp":
					data.DispTyp = elm.Value;
					break;
				case "AnaErr":
					data.AnaErr = elm.Value;
					break;
				case "AnaCD":
					data.AnaCD = elm.Value;
					break;
				// AnaSeq is stored as text with no conversion, unlike WSSeq, DispSeq and ReexmCnt
				// in this same method. Code that reads AnaSeq must treat it as a string.
				case "AnaSeq":
					data.AnaSeq = elm.Value;
					break;
				// ReexmCnt is parsed as int. It is the only count column in this method, and the
				// code does not relate it to any other field.
				case "ReexmCnt":
					data.ReexmCnt = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Unusual":
					data.Unusual = elm.Value;
					break;
				case "Valid":
					data.Valid = elm.Value;
					break;
				case "FinalValid":
					data.FinalValid = elm.Value;
					break;
				case "UserUp":
					data.UserUp = elm.Value;
					break;
				case "QcErrStop":
					data.QcErrStop = elm.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// GLWSSeqItemSTS情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseGLWSSeqItemSTSXml(
			CLStbXmlElement node,
			CLDataGLWSSeqItemSTS data) {

			// The method matches the first three key columns used by the GLWSSeq parser (AssyDT,
			// WSCD, WSSeq) with the same types, adds ItemCD and WSSTS, and keeps the audit block.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "AssyDT":
					data.AssyDT = elm.Value;
					break;
				case "WSCD":
					data.WSCD = elm.Value;
					break;
				case "WSSeq":
					data.WSSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "ItemCD":
					data.ItemCD = elm.Value;
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				// WSSTS is copied as text. No value set is enforced at this point.
				case "WSSTS":
					data.WSSTS = elm.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// Jnl情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseJnlXml(
			CLStbXmlElement node,
			CLDataJnl data) {

			// The journal entry uses its own column set rather than the shared audit block.
			// JnlUpSeq is a long, StaffID and OwnerID are int, and Timestamp is the only DateTime.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "JnlUpSeq":
					data.JnlUpSeq = CLStbCnv.StrToLong(elm.Value);
					break;
				case "KeyCategory":
					data.KeyCategory = elm.Value;
					break;
				case "KeyInfo":
					data.KeyInfo = elm.Value;
					break;
				case "CmdTyp":
					data.CmdTyp = elm.Value;
					break;
				// Version is kept as a string, so it is never parsed or compared numerically here.
				case "Version":
					data.Version = elm.Value;
					break;
				case "StaffID":
					data.StaffID = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Timestamp":
					data.Timestamp = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "OwnerID":
					data.OwnerID = CLStbCnv.StrToInt(elm.Value);
					break;
				// InData and OutData are copied as whole text values. Any structure inside them is
				// left for later code to interpret.
				case "InData":
					data.InData = elm.Value;
					break;
				case "OutData":
					data.OutData = elm.Value;
					break;
				case "Status":
					data.Status = elm.Value;
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// JnlMng情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParseJnlMngXml(
			CLStbXmlElement node,
			CLDataJnlMng data) {

			// JnlMng shares JnlUpSeq, read as a long, with the Jnl parser, so the two records
			// carry the same numeric type for that column. ChID and UpSTS are int.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "JnlUpSeq":
					data.JnlUpSeq = CLStbCnv.StrToLong(elm.Value);
					break;
				case "ChID":
					data.ChID = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpSTS":
					data.UpSTS = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFCntAuthNO情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFCntAuthNOXml(
			CLStbXmlElement node,
			CLDataPFCntAuthNO data) {

			// Only two columns are recognized here. CAID stays text and AuthNO is read as a long,
			// so any other child sent with this element is ignored.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "CAID":
					data.CAID = elm.Value;
					break;
				case "AuthNO":
					data.AuthNO = CLStbCnv.StrToLong(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFCntDmyID情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFCntDmyIDXml(
			CLStbXmlElement node,
			CLDataPFCntDmyID data) {

			// PIDTyp is text and DmyID is int. Any other child is ignored.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "PIDTyp":
					data.PIDTyp = elm.Value;
					break;
				case "DmyID":
					data.DmyID = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFCntPPID情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFCntPPIDXml(
			CLStbXmlElement node,
			CLDataPFCntPPID data) {

			// PPID is read here as a string. The PFDatPat, PFDatPatAct and PFDatPatItem parsers
			// read a PPID child as a long, so code that links those records to this one must
			// convert between the two types.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "PPID":
					data.PPID = elm.Value;
					break;
				case "CntID":
					data.CntID = CLStbCnv.StrToLong(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFDatJID情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFDatJIDXml(
			CLStbXmlElement node,
			CLDataPFDatJID data) {

			// JID and RID are both read as longs, and SYS and SubSYS as int, followed by the
			// shared audit block.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "JID":
					data.JID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "SYS":
					data.SYS = CLStbCnv.StrToInt(elm.Value);
					break;
				case "SubSYS":
					data.SubSYS = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFDatPat情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFDatPatXml(
			CLStbXmlElement node,
			CLDataPFDatPat data) {

			// This is the widest mapping in the file. PPID is a long, PPIDSeq is an int, and
			// almost every descriptive column is copied as text.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "PPID":
					data.PPID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "PPIDSeq":
					data.PPIDSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "FacilitiesCD":
					data.FacilitiesCD = elm.Value;
					break;
				case "PIDTyp":
					data.PIDTyp = elm.Value;
					break;
				case "PID":
					data.PID = elm.Value;
					break;
				case "NicTyp":
					data.NicTyp = elm.Value;
					break;
				case "PNMKana":
					data.PNMKana = elm.Value;
					break;
				case "PNM":
					data.PNM = elm.Value;
					break;
				case "RealPNMKana":
					data.RealPNMKana = elm.Value;
					break;
				case "RealPNM":
					data.RealPNM = elm.Value;
					break;
				case "Sex":
					data.Sex = elm.Value;
					break;
				// BirthDT stays a string while DeathDTTM, further down, is converted to DateTime.
				// The two dates therefore reach the data object in different types.
				case "BirthDT":
					data.BirthDT = elm.Value;
					break;
				case "ABO":
					data.ABO = elm.Value;
					break;
				case "Rh":
					data.Rh = elm.Value;
					break;
				case "KarteNO":
					data.KarteNO = elm.Value;
					break;
				case "ResidentID":
					data.ResidentID = elm.Value;
					break;
				case "AliveTyp":
					data.AliveTyp = elm.Value;
					break;
				// DeathDTTM goes through StrToDateTime. What an empty or absent value becomes
				// depends on that converter, and an absent element leaves the property untouched.
				case "DeathDTTM":
					data.DeathDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "ParentPID":
					data.ParentPID = elm.Value;
					break;
				case "OccuCD":
					data.OccuCD = elm.Value;
					break;
				case "RaceCD":
					data.RaceCD = elm.Value;
					break;
				case "NatCD":
					data.NatCD = elm.Value;
					break;
				case "Info":
					data.Info = elm.Value;
					break;
				case "Stats":
					data.Stats = elm.Value;
					break;
				case "InfoImage":
					// InfoImage follows the same guarded Base64 decode as WaveRslt. If decoding
					// fails, the previous InfoImage stays in place and parsing goes on to SndFlg
					// and the rest.
					try {
						byte[] buff =
							Convert.FromBase64String( elm.Value );
						// The decoded array is assigned only after a successful decode, so this
						// property is never set to a partial result.
						data.InfoImage = buff;
					}
					catch {
					}
					break;
				case "SndFlg":
					data.SndFlg = elm.Value;
					break;
				case "Snd":
					data.Snd = elm.Value;
					break;
				case "SndEx":
					data.SndEx = elm.Value;
					break;
				case "Rsv1":
					data.Rsv1 = elm.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFDatPatAct情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFDatPatActXml(
			CLStbXmlElement node,
			CLDataPFDatPatAct data) {

			// The activity record keys on PPID (read as a long), PPIDSeq and PatActSeq. It also
			// carries an RID read as a long, the same type RID has in every other parser here.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "PPID":
					data.PPID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "PPIDSeq":
					data.PPIDSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "PatActSeq":
					data.PatActSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "ActTyp":
					data.ActTyp = elm.Value;
					break;
				case "IndividualTyp":
					data.IndividualTyp = elm.Value;
					break;
				case "CD":
					data.CD = elm.Value;
					break;
				case "NM":
					data.NM = elm.Value;
					break;
				// The four plan and effect time columns are kept as strings, not passed through
				// StrToDateTime. Code that compares them must parse them itself.
				case "PlanStartDTTM":
					data.PlanStartDTTM = elm.Value;
					break;
				case "PlanEndDTTM":
					data.PlanEndDTTM = elm.Value;
					break;
				case "EffectStartDTTM":
					data.EffectStartDTTM = elm.Value;
					break;
				case "EffectEndDTTM":
					data.EffectEndDTTM = elm.Value;
					break;
				// Vol and Unit are both text, so a volume is not checked as a number here.
				case "Vol":
					data.Vol = elm.Value;
					break;
				case "Unit":
					data.Unit = elm.Value;
					break;
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "OtherSYS":
					data.OtherSYS = elm.Value;
					break;
				case "HisCD":
					data.HisCD = elm.Value;
					break;
				case "PatActCom":
					data.PatActCom = elm.Value;
					break;
				// This decode repeats the InfoImage handling of the PFDatPat parser. A bad Base64
				// value leaves the property as it was without raising an error.
				case "InfoImage":
					try {
						byte[] buff =
							Convert.FromBase64String( elm.Value );
						data.InfoImage = buff;
					}
					catch {
					}
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFDatPatItem情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFDatPatItemXml(
			CLStbXmlElement node,
			CLDataPFDatPatItem data) {

			// Items are keyed by PPID (read as a long), PPIDSeq and Seq. PatItemSeq and ExmStaff
			// are also int.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "PPID":
					data.PPID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "PPIDSeq":
					data.PPIDSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Seq":
					data.Seq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "PatItemCD":
					data.PatItemCD = elm.Value;
					break;
				case "PatItemSeq":
					data.PatItemSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				// InpDTTM is converted to DateTime, while LimitDT and ExmDT below stay strings.
				// Callers must expect mixed types for the date-like columns of this record.
				case "InpDTTM":
					data.InpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "LimitDT":
					data.LimitDT = elm.Value;
					break;
				case "Rslt":
					data.Rslt = elm.Value;
					break;
				// Judge and Rslt are copied as text beside each other, with no link enforced
				// between them.
				case "Judge":
					data.Judge = elm.Value;
					break;
				case "ExmDT":
					data.ExmDT = elm.Value;
					break;
				case "ExmStaff":
					data.ExmStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "RID":
					data.RID = CLStbCnv.StrToLong(elm.Value);
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}

		///====================================================================
		/// <summary>
		/// PFMstApp情報をセットする
		/// </summary>
		/// <param name="node"></param>
		/// <param name="data"></param>
		///--------------------------------------------------------------------
		internal static void ParsePFMstAppXml(
			CLStbXmlElement node,
			CLDataPFMstApp data) {

			// The application record converts only the two colour IDs and the audit block. AppID,
			// AppNM, CmdLine and Description are copied as text.
			foreach (CLStbXmlElement elm in node.GetChildNodes()) {
				switch (elm.Name) {
				case "AppID":
					data.AppID = elm.Value;
					break;
				case "Can":
					data.Can = elm.Value;
					break;
				case "AppTitle":
					data.AppTitle = elm.Value;
					break;
				case "AppNM":
					data.AppNM = elm.Value;
					break;
				// CmdLine is stored exactly as received, without any quoting or validation at this
				// point.
				case "CmdLine":
					data.CmdLine = elm.Value;
					break;
				// AppTitleForeColID and AppTitleBackColID are parsed as int. Any range check on
				// them would have to happen where they are used.
				case "AppTitleForeColID":
					data.AppTitleForeColID = CLStbCnv.StrToInt(elm.Value);
					break;
				case "AppTitleBackColID":
					data.AppTitleBackColID = CLStbCnv.StrToInt(elm.Value);
					break;
				case "Description":
					data.Description = elm.Value;
					break;
				case "UpSeq":
					data.UpSeq = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpDTTM":
					data.UpDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "UpPC":
					data.UpPC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "UpStaff":
					data.UpStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeDTTM":
					data.MakeDTTM = CLStbCnv.StrToDateTime(elm.Value);
					break;
				case "MakePC":
					data.MakePC = CLStbCnv.StrToInt(elm.Value);
					break;
				case "MakeStaff":
					data.MakeStaff = CLStbCnv.StrToInt(elm.Value);
					break;
				}
			}
		}
	}
}
