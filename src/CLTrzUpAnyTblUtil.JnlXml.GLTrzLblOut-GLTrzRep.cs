/*
 * Builds journal XML for five table record types by adding one child element per column to a
 * caller-supplied node, with the mode string choosing how many columns are written. Each method
 * works the same way: mode "2" writes the key columns plus Can and UpSeq, mode "3" writes the key
 * columns and UpSeq without Can, and every other mode writes the full row. In the full-row branch,
 * UpDTTM, UpPC and UpStaff follow only when mode.IsDBDEF() is true. Numbers, IDs and dates are
 * converted to text first, and the methods return nothing because their only effect is on the
 * node.
 */
using Talnovan.LRP.STB;
using Talnovan.LRP.Log;
using Talnovan.LRP.DB;
using Talnovan.LRP.Core;

namespace Talnovan.LRP.Trz {
	internal partial class CLTrzUpAnyTblUtil {

		/// <summary>
		/// Writes a label-output row, keyed here by RID, ContTyp, InContSeq and Seq, into node.
		/// Child elements come out in the order of these calls, so a reader that expects a fixed
		/// sequence will be affected if any call is moved. Elements are added on every call, so
		/// writing the same record twice to one node gives each element twice.
		/// </summary>
		private static void WriteAnyTblJnlXmlGLTrzLblOut(CLStbXmlElement node, string mode, CLDataGLTrzLblOut tbl) {
			switch (mode) {
			// Mode "2" writes the four key columns, then Can, then UpSeq.
			case "2":
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("ContTyp", tbl.ContTyp));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// Mode "3" matches mode "2" except that Can is left out, so a journal in this mode
			// carries keys and UpSeq only.
			case "3":
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("ContTyp", tbl.ContTyp));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// Any mode other than "2" or "3" lands here, including a null mode, because a C#
			// string switch matches no case label for null. Here every column of the row is
			// written, ending with UpSeq.
			default:
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("ContTyp", tbl.ContTyp));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
				node.AddChildNode(new CLStbXmlElement("PContCD", tbl.PContCD));
				node.AddChildNode(new CLStbXmlElement("ContFmt", tbl.ContFmt));
				node.AddChildNode(new CLStbXmlElement("OutSTS", tbl.OutSTS));
				// Date-time columns such as FstLblOutDTTM, SndDTTM and SndExDTTM use
				// StbCnvToStringYYYYMMDDHHMMSS rather than StbCnvToString, so their text follows
				// that year-to-second layout. String columns like ContCD are passed as they are.
				node.AddChildNode(new CLStbXmlElement("FstLblOutDTTM", tbl.FstLblOutDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("OutCnt", tbl.OutCnt.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("BatOutFlg", tbl.BatOutFlg));
				node.AddChildNode(new CLStbXmlElement("DispArea", tbl.DispArea));
				node.AddChildNode(new CLStbXmlElement("DispDT", tbl.DispDT));
				node.AddChildNode(new CLStbXmlElement("DispSeq", tbl.DispSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("EndRec", tbl.EndRec));
				node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("SndCnt", tbl.SndCnt.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
				node.AddChildNode(new CLStbXmlElement("SndExDTTM", tbl.SndExDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("SndExCnt", tbl.SndExCnt.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("SndEx", tbl.SndEx));
				node.AddChildNode(new CLStbXmlElement("NinBarCD", tbl.NinBarCD));
				node.AddChildNode(new CLStbXmlElement("NinCom1", tbl.NinCom1));
				node.AddChildNode(new CLStbXmlElement("NinCom2", tbl.NinCom2));
				node.AddChildNode(new CLStbXmlElement("NinCom3", tbl.NinCom3));
				node.AddChildNode(new CLStbXmlElement("NinCom4", tbl.NinCom4));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				// The three update-audit columns are written only when IsDBDEF holds for the mode,
				// and they always come after UpSeq. For any other default-branch mode, UpSeq is
				// the last element.
				if (mode.IsDBDEF()) {
					node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
				}
				break;
			}
		}
		/// <summary>
		/// Writes a label-output device row, where OutDT and OutSeq serve as the leading columns in
		/// the short modes. Unlike the other tables here, this one writes no Can column in any
		/// branch.
		/// </summary>
		private static void WriteAnyTblJnlXmlGLTrzLblOutDevice(CLStbXmlElement node, string mode, CLDataGLTrzLblOutDevice tbl) {
			switch (mode) {
			// Mode "2" writes OutDT, OutSeq and UpSeq.
			case "2":
				node.AddChildNode(new CLStbXmlElement("OutDT", tbl.OutDT));
				node.AddChildNode(new CLStbXmlElement("OutSeq", tbl.OutSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// Mode "3" writes exactly the same three elements as mode "2", because Can, the column
			// that tells the two apart elsewhere, is not written for this table.
			case "3":
				node.AddChildNode(new CLStbXmlElement("OutDT", tbl.OutDT));
				node.AddChildNode(new CLStbXmlElement("OutSeq", tbl.OutSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// The full row covers execution and device IDs, priority, status, the content keys
			// shared with the label-output table (RID, ContCD, ContTyp, InContSeq, Seq), the label
			// count and OutDTTM, and ends with UpSeq.
			default:
				node.AddChildNode(new CLStbXmlElement("OutDT", tbl.OutDT));
				node.AddChildNode(new CLStbXmlElement("OutSeq", tbl.OutSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("ExecID", tbl.ExecID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("DeviceID", tbl.DeviceID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Priority", tbl.Priority));
				node.AddChildNode(new CLStbXmlElement("OutSTS", tbl.OutSTS));
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("ContCD", tbl.ContCD));
				node.AddChildNode(new CLStbXmlElement("ContTyp", tbl.ContTyp));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Seq", tbl.Seq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("LblCnt", tbl.LblCnt.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("RefSheet", tbl.RefSheet));
				// OutDTTM is the only date-time column in this row, so it is the only one that
				// goes through the year-to-second converter.
				node.AddChildNode(new CLStbXmlElement("OutDTTM", tbl.OutDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("NinBarCD", tbl.NinBarCD));
				node.AddChildNode(new CLStbXmlElement("NinCom1", tbl.NinCom1));
				node.AddChildNode(new CLStbXmlElement("NinCom2", tbl.NinCom2));
				node.AddChildNode(new CLStbXmlElement("NinCom3", tbl.NinCom3));
				node.AddChildNode(new CLStbXmlElement("NinCom4", tbl.NinCom4));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				// As in the other methods, the update timestamp, PC and staff columns follow UpSeq
				// only when IsDBDEF holds for mode.
				if (mode.IsDBDEF()) {
					node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
				}
				break;
			}
		}
		/// <summary>
		/// Writes an output-destination row keyed by RID, OutTyp and OutCDKey. Its full branch adds
		/// no data columns beyond those already in mode "2". The full form differs only by the
		/// optional audit trio.
		/// </summary>
		private static void WriteAnyTblJnlXmlGLTrzOutTo(CLStbXmlElement node, string mode, CLDataGLTrzOutTo tbl) {
			switch (mode) {
			// Mode "2" writes the three keys plus Can and UpSeq, which are the same five elements
			// the default branch writes before its IsDBDEF check.
			case "2":
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutTyp", tbl.OutTyp));
				node.AddChildNode(new CLStbXmlElement("OutCDKey", tbl.OutCDKey));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// Mode "3" leaves out Can and writes the keys and UpSeq.
			case "3":
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutTyp", tbl.OutTyp));
				node.AddChildNode(new CLStbXmlElement("OutCDKey", tbl.OutCDKey));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// With no IsDBDEF match, this branch gives the same output as mode "2". For example,
			// mode "9" and mode "2" both produce RID, OutTyp, OutCDKey, Can, UpSeq, unless IsDBDEF
			// is true for "9".
			default:
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutTyp", tbl.OutTyp));
				node.AddChildNode(new CLStbXmlElement("OutCDKey", tbl.OutCDKey));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				if (mode.IsDBDEF()) {
					node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
				}
				break;
			}
		}
		/// <summary>
		/// Writes a pass row, where LineCD and PassTyp come before RID and InContSeq in every
		/// branch. Its key order therefore differs from the label-output table.
		/// </summary>
		private static void WriteAnyTblJnlXmlGLTrzPass(CLStbXmlElement node, string mode, CLDataGLTrzPass tbl) {
			switch (mode) {
			// Mode "2" writes the four leading columns, Can and UpSeq.
			case "2":
				node.AddChildNode(new CLStbXmlElement("LineCD", tbl.LineCD));
				node.AddChildNode(new CLStbXmlElement("PassTyp", tbl.PassTyp));
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// Mode "3" writes the same leading columns and UpSeq, with no Can.
			case "3":
				node.AddChildNode(new CLStbXmlElement("LineCD", tbl.LineCD));
				node.AddChildNode(new CLStbXmlElement("PassTyp", tbl.PassTyp));
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// The full row adds the assembly date, pass sequence, SID, rack ID and position, Area
			// and Rsv1 between Can and UpSeq. No column in this row uses the date-time converter.
			default:
				node.AddChildNode(new CLStbXmlElement("LineCD", tbl.LineCD));
				node.AddChildNode(new CLStbXmlElement("PassTyp", tbl.PassTyp));
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("InContSeq", tbl.InContSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("AssyDT", tbl.AssyDT));
				node.AddChildNode(new CLStbXmlElement("PassSeq", tbl.PassSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("SID", tbl.SID));
				node.AddChildNode(new CLStbXmlElement("RackID", tbl.RackID));
				node.AddChildNode(new CLStbXmlElement("RackPos", tbl.RackPos));
				node.AddChildNode(new CLStbXmlElement("Area", tbl.Area));
				node.AddChildNode(new CLStbXmlElement("Rsv1", tbl.Rsv1));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				// The audit trio is written only for modes where IsDBDEF is true.
				if (mode.IsDBDEF()) {
					node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
				}
				break;
			}
		}
		/// <summary>
		/// Writes a report row keyed by RID, RepTyp, RepCD, InfTyp, InfCD and Rev. This is the
		/// widest record in this code, with output-layout columns (batch number, duplex, page,
		/// position, column) near the end.
		/// </summary>
		private static void WriteAnyTblJnlXmlGLTrzRep(CLStbXmlElement node, string mode, CLDataGLTrzRep tbl) {
			switch (mode) {
			// Mode "2" writes the six key columns, then Can, then UpSeq.
			case "2":
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
				node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
				node.AddChildNode(new CLStbXmlElement("InfTyp", tbl.InfTyp));
				node.AddChildNode(new CLStbXmlElement("InfCD", tbl.InfCD));
				node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// Mode "3" writes the six key columns and UpSeq without Can.
			case "3":
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
				node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
				node.AddChildNode(new CLStbXmlElement("InfTyp", tbl.InfTyp));
				node.AddChildNode(new CLStbXmlElement("InfCD", tbl.InfCD));
				node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				break;
			// The full report row writes every column through to OutColumn and then UpSeq. Each
			// date-time column (request, report, result update, arrival, send, first arrival,
			// first output) goes through the year-to-second converter.
			default:
				node.AddChildNode(new CLStbXmlElement("RID", tbl.RID.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("RepTyp", tbl.RepTyp));
				node.AddChildNode(new CLStbXmlElement("RepCD", tbl.RepCD));
				node.AddChildNode(new CLStbXmlElement("InfTyp", tbl.InfTyp));
				node.AddChildNode(new CLStbXmlElement("InfCD", tbl.InfCD));
				node.AddChildNode(new CLStbXmlElement("Rev", tbl.Rev.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("Can", tbl.Can));
				node.AddChildNode(new CLStbXmlElement("ArrFlg", tbl.ArrFlg));
				node.AddChildNode(new CLStbXmlElement("OutSTS", tbl.OutSTS));
				node.AddChildNode(new CLStbXmlElement("RepMD", tbl.RepMD));
				node.AddChildNode(new CLStbXmlElement("RepReqDTTM", tbl.RepReqDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("RepDTTM", tbl.RepDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("RepStaff", tbl.RepStaff.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("PastSort", tbl.PastSort.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("SortPID", tbl.SortPID));
				node.AddChildNode(new CLStbXmlElement("DocCD", tbl.DocCD));
				node.AddChildNode(new CLStbXmlElement("RsltUpDTTM", tbl.RsltUpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("ArrDTTM", tbl.ArrDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("URL", tbl.URL));
				// The element for the XML property is named _XML, not XML, so anything reading
				// this journal back must look up that exact element name.
				node.AddChildNode(new CLStbXmlElement("_XML", tbl.XML));
				node.AddChildNode(new CLStbXmlElement("ForceKey", tbl.ForceKey));
				node.AddChildNode(new CLStbXmlElement("Snd", tbl.Snd));
				node.AddChildNode(new CLStbXmlElement("SndDTTM", tbl.SndDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("RepFstArrDTTM", tbl.RepFstArrDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("PID", tbl.PID));
				node.AddChildNode(new CLStbXmlElement("InOut", tbl.InOut));
				node.AddChildNode(new CLStbXmlElement("ManageSeq", tbl.ManageSeq.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutCnt", tbl.OutCnt.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("FstRepOutDTTM", tbl.FstRepOutDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
				node.AddChildNode(new CLStbXmlElement("ForceOutFlg", tbl.ForceOutFlg));
				node.AddChildNode(new CLStbXmlElement("OutBatNO", tbl.OutBatNO.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutDuplex", tbl.OutDuplex.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutPage", tbl.OutPage.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutPos", tbl.OutPos.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("OutColumn", tbl.OutColumn.StbCnvToString()));
				node.AddChildNode(new CLStbXmlElement("UpSeq", tbl.UpSeq.StbCnvToString()));
				// UpDTTM, UpPC and UpStaff close the report row only when IsDBDEF holds for mode.
				// Otherwise UpSeq is the last element written.
				if (mode.IsDBDEF()) {
					node.AddChildNode(new CLStbXmlElement("UpDTTM", tbl.UpDTTM.StbCnvToStringYYYYMMDDHHMMSS()));
					node.AddChildNode(new CLStbXmlElement("UpPC", tbl.UpPC.StbCnvToString()));
					node.AddChildNode(new CLStbXmlElement("UpStaff", tbl.UpStaff.StbCnvToString()));
				}
				break;
			}
		}
	}
}
