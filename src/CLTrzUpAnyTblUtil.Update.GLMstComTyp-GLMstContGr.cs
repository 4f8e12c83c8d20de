/*
 * Builds and runs one parameterized SQL UPDATE per call for a single row of GLMstComTyp, GLMstCont
 * or GLMstContGr, taking values from a typed record buffer. Each method asks the record for its
 * buffer state and its diff field names. An UPDATED record with diffs gets a SET list built column
 * by column in a StringBuilder, and every other case gets a fixed statement that assigns each
 * non-key column. Both paths bind values through the CLDataDBData parameter factories, add the
 * same audit assignments, match the row on the table's key columns and pass the SQL and parameter
 * list to dbdata.Execute. The methods share no fields, and each call builds its own parameter
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talnovan.LRP.BC;
using Talnovan.LRP.Log;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
//↑LRP-Lib
using System.Data;
namespace Talnovan.LRP.Trz {
	///<summary>任意テーブルのデータ加工（DataInsert・DataUpdate）</summary>
	internal partial class CLTrzUpAnyTblUtil {
		///<summary>RecordUpdate_GLMstComTyp</summary>
		private static CLError UpdateRecordGLMstComTyp(CLDataDBData dbdata, CLDataGLMstComTyp tbl) {
			// Writes one GLMstComTyp row, found by ItemCD. For an UPDATED record with known diffs,
			// only the changed columns are written. Otherwise all columns are written. The audit
			// columns UpSeq, UpDTTM, UpPC and UpStaff are written either way. Returns the result
			// of Execute unchanged.
			List<IDbDataParameter> prms = new List<IDbDataParameter>();
			// The partial-column path applies only to an UPDATED record with at least one diff
			// name. Any other state, or an empty diff list, falls through to the full update
			// below. That write still advances UpSeq and restamps the audit columns.
			if(tbl.GetCurrentDataState() == CLDataGLMstComTyp.enDataBuffState.UPDATED) {
				// The lookup turns the diff names into a set-like index, so each Contains check
				// below is a keyed lookup rather than a scan. A name listed twice lands in one
				// group, so it cannot add a column twice.
				ILookup<string , string> lsDiff = tbl.GetDiffFieldNames().ToLookup(it => it);
				// Count here is the number of distinct diff names. An empty lookup skips the
				// partial path entirely and falls to the full update.
				if(lsDiff.Count > 0) {
					StringBuilder builder = new StringBuilder();
					builder.Append(@"UPDATE GLMstComTyp SET ");
					bool first1 = true;
					// The key is bound before any SET column. It is used only in the WHERE clause
					// and never assigned, so ItemCD is not written even if it appears among the
					// diff names.
					prms.Add(dbdata.CreateParameterW("@ItemCD" , tbl.ItemCD));
					// Each block adds one parameter and one assignment. The first1 flag puts ", "
					// before every assignment except the first, so the SET list never starts with
					// a comma. Columns appear in this fixed check order, not in the order the diff
					// names arrive. For example, diffs of LenCD and ComTypNM produce "SET ComTypNM
					// = @ComTypNM, LenCD = @LenCD, UpSeq = …".
					if(lsDiff.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can" , tbl.Can));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Can = @Can");
					}
					if(lsDiff.Contains("ComTypNM")) {
						prms.Add(dbdata.CreateParameterW("@ComTypNM" , tbl.ComTypNM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ComTypNM = @ComTypNM");
					}
					if(lsDiff.Contains("LenCD")) {
						// The Len columns are bound with CreateParameter, while most other columns
						// here use CreateParameterW. A column added to either path should use the
						// same factory that the other path uses for it.
						prms.Add(dbdata.CreateParameter("@LenCD" , tbl.LenCD));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LenCD = @LenCD");
					}
					if(lsDiff.Contains("LenANM")) {
						prms.Add(dbdata.CreateParameter("@LenANM" , tbl.LenANM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LenANM = @LenANM");
					}
					if(lsDiff.Contains("LenFNM")) {
						prms.Add(dbdata.CreateParameter("@LenFNM" , tbl.LenFNM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LenFNM = @LenFNM");
					}
					if(lsDiff.Contains("LenRsv")) {
						prms.Add(dbdata.CreateParameter("@LenRsv" , tbl.LenRsv));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LenRsv = @LenRsv");
					}
					if(lsDiff.Contains("Free1Use")) {
						prms.Add(dbdata.CreateParameterW("@Free1Use" , tbl.Free1Use));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Free1Use = @Free1Use");
					}
					if(lsDiff.Contains("Free1Caption")) {
						prms.Add(dbdata.CreateParameterW("@Free1Caption" , tbl.Free1Caption));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Free1Caption = @Free1Caption");
					}
					if(lsDiff.Contains("Free1Memo")) {
						prms.Add(dbdata.CreateParameterW("@Free1Memo" , tbl.Free1Memo));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Free1Memo = @Free1Memo");
					}
					if(lsDiff.Contains("Free2Use")) {
						prms.Add(dbdata.CreateParameterW("@Free2Use" , tbl.Free2Use));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Free2Use = @Free2Use");
					}
					if(lsDiff.Contains("Free2Caption")) {
						prms.Add(dbdata.CreateParameterW("@Free2Caption" , tbl.Free2Caption));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Free2Caption = @Free2Caption");
					}
					if(lsDiff.Contains("Free2Memo")) {
						prms.Add(dbdata.CreateParameterW("@Free2Memo" , tbl.Free2Memo));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Free2Memo = @Free2Memo");
					}
					if(lsDiff.Contains("InpFlg")) {
						prms.Add(dbdata.CreateParameterW("@InpFlg" , tbl.InpFlg));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("InpFlg = @InpFlg");
					}
					if(lsDiff.Contains("Description")) {
						prms.Add(dbdata.CreateParameterW("@Description" , tbl.Description));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Description = @Description");
					}
					if(lsDiff.Contains("MultiLine")) {
						prms.Add(dbdata.CreateParameterW("@MultiLine" , tbl.MultiLine));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("MultiLine = @MultiLine");
					}
					if(lsDiff.Contains("EditFlg")) {
						prms.Add(dbdata.CreateParameterW("@EditFlg" , tbl.EditFlg));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("EditFlg = @EditFlg");
					}
					if(lsDiff.Contains("ComExtTyp")) {
						prms.Add(dbdata.CreateParameterW("@ComExtTyp" , tbl.ComExtTyp));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ComExtTyp = @ComExtTyp");
					}
					// first1 can still be true here when every diff name is one that none of the
					// checks above matches, such as the key. In that case the SET list starts
					// directly with UpSeq, and this guard keeps the statement valid.
					if(!first1) builder.Append(", ");
					first1 = false;
					// UpSeq counts writes and wraps back to zero rather than passing 32767. For
					// example, 41 becomes 42, 32766 becomes 32767, and 32767 becomes 0.
					builder.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!first1) builder.Append(", ");
					first1 = false;
					// The timestamp comes from the database server's clock in the statement
					// itself, so no parameter is needed and the client clock plays no part.
					builder.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The device value is read from CLAPF.Instance on every call, so each write
					// records whatever value it holds at that moment.
					prms.Add(dbdata.CreateParameter("@UpPC" , CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpPC = @UpPC");
					// The staff ID is fetched on every call, not cached, so the row records
					// whoever is current when this statement is built.
					prms.Add(dbdata.CreateParameter("@UpStaff" , CLTrzCmdIO.GetCurrentStaffID()));
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpStaff = @UpStaff");
					// The row matched is the one whose ItemCD equals the buffer's current ItemCD
					// value. If no row matches, the statement is still sent as built.
					builder.Append(" WHERE ItemCD = @ItemCD");
					return dbdata.Execute(builder.ToString() , prms);
				}
			}
			// Full path: every non-key column is bound whether or not it changed. Each name added
			// here must match a placeholder in the fixed SQL string below, and each factory choice
			// matches the one used in the partial path.
			prms.Add(dbdata.CreateParameterW("@ItemCD" , tbl.ItemCD));
			prms.Add(dbdata.CreateParameterW("@Can" , tbl.Can));
			prms.Add(dbdata.CreateParameterW("@ComTypNM" , tbl.ComTypNM));
			prms.Add(dbdata.CreateParameter("@LenCD" , tbl.LenCD));
			prms.Add(dbdata.CreateParameter("@LenANM" , tbl.LenANM));
			prms.Add(dbdata.CreateParameter("@LenFNM" , tbl.LenFNM));
			prms.Add(dbdata.CreateParameter("@LenRsv" , tbl.LenRsv));
			prms.Add(dbdata.CreateParameterW("@Free1Use" , tbl.Free1Use));
			prms.Add(dbdata.CreateParameterW("@Free1Caption" , tbl.Free1Caption));
			prms.Add(dbdata.CreateParameterW("@Free1Memo" , tbl.Free1Memo));
			prms.Add(dbdata.CreateParameterW("@Free2Use" , tbl.Free2Use));
			prms.Add(dbdata.CreateParameterW("@Free2Caption" , tbl.Free2Caption));
			prms.Add(dbdata.CreateParameterW("@Free2Memo" , tbl.Free2Memo));
			prms.Add(dbdata.CreateParameterW("@InpFlg" , tbl.InpFlg));
			prms.Add(dbdata.CreateParameterW("@Description" , tbl.Description));
			prms.Add(dbdata.CreateParameterW("@MultiLine" , tbl.MultiLine));
			prms.Add(dbdata.CreateParameterW("@EditFlg" , tbl.EditFlg));
			prms.Add(dbdata.CreateParameterW("@ComExtTyp" , tbl.ComExtTyp));
			prms.Add(dbdata.CreateParameter("@UpPC" , CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff" , CLTrzCmdIO.GetCurrentStaffID()));
			// Even when no column changed, this statement still advances UpSeq and rewrites
			// UpDTTM, UpPC and UpStaff, so the audit trail records every call through this path.
			return dbdata.Execute(@"UPDATE GLMstComTyp SET Can = @Can, ComTypNM = @ComTypNM, LenCD = @LenCD, LenANM = @LenANM, LenFNM = @LenFNM, LenRsv = @LenRsv, Free1Use = @Free1Use, Free1Caption = @Free1Caption, Free1Memo = @Free1Memo, Free2Use = @Free2Use, Free2Caption = @Free2Caption, Free2Memo = @Free2Memo, InpFlg = @InpFlg, Description = @Description, MultiLine = @MultiLine, EditFlg = @EditFlg, ComExtTyp = @ComExtTyp, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ItemCD = @ItemCD" , prms);
		}
		///<summary>RecordUpdate_GLMstCont</summary>
		private static CLError UpdateRecordGLMstCont(CLDataDBData dbdata , CLDataGLMstCont tbl) {
			// Writes one GLMstCont row, found by the compound key ContCD and StartDT. The rules
			// match UpdateRecordGLMstComTyp: only the diff columns when UPDATED with diffs, all
			// columns otherwise, plus the audit columns every time.
			List<IDbDataParameter> prms = new List<IDbDataParameter>();
			// The partial path applies only when the buffer reports UPDATED. Any other state,
			// including one that has never been changed, takes the full statement below.
			if(tbl.GetCurrentDataState() == CLDataGLMstCont.enDataBuffState.UPDATED) {
				ILookup<string , string> lsDiff = tbl.GetDiffFieldNames().ToLookup(it => it);
				if(lsDiff.Count > 0) {
					StringBuilder builder = new StringBuilder();
					builder.Append(@"UPDATE GLMstCont SET ");
					bool first1 = true;
					// Both halves of the compound key are bound first and used only in the WHERE
					// clause. Neither ContCD nor StartDT has a SET block, so a diff on either is
					// ignored by the partial path.
					prms.Add(dbdata.CreateParameterW("@ContCD" , tbl.ContCD));
					prms.Add(dbdata.CreateParameterW("@StartDT" , tbl.StartDT));
					// EndDT is the first settable column. Unlike StartDT it is not part of the
					// key, so it can be changed in place.
					if(lsDiff.Contains("EndDT")) {
						prms.Add(dbdata.CreateParameterW("@EndDT" , tbl.EndDT));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("EndDT = @EndDT");
					}
					if(lsDiff.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can" , tbl.Can));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Can = @Can");
					}
					if(lsDiff.Contains("ContANM")) {
						prms.Add(dbdata.CreateParameterW("@ContANM" , tbl.ContANM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContANM = @ContANM");
					}
					if(lsDiff.Contains("ContPNM")) {
						prms.Add(dbdata.CreateParameterW("@ContPNM" , tbl.ContPNM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContPNM = @ContPNM");
					}
					if(lsDiff.Contains("ContFNM")) {
						prms.Add(dbdata.CreateParameterW("@ContFNM" , tbl.ContFNM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContFNM = @ContFNM");
					}
					if(lsDiff.Contains("ContStyle")) {
						prms.Add(dbdata.CreateParameterW("@ContStyle" , tbl.ContStyle));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContStyle = @ContStyle");
					}
					if(lsDiff.Contains("ContTyp")) {
						prms.Add(dbdata.CreateParameterW("@ContTyp" , tbl.ContTyp));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContTyp = @ContTyp");
					}
					if(lsDiff.Contains("ContGrCD")) {
						prms.Add(dbdata.CreateParameterW("@ContGrCD" , tbl.ContGrCD));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContGrCD = @ContGrCD");
					}
					if(lsDiff.Contains("LblFmtTyp")) {
						prms.Add(dbdata.CreateParameterW("@LblFmtTyp" , tbl.LblFmtTyp));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LblFmtTyp = @LblFmtTyp");
					}
					if(lsDiff.Contains("ContTopics")) {
						prms.Add(dbdata.CreateParameterW("@ContTopics" , tbl.ContTopics));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContTopics = @ContTopics");
					}
					if(lsDiff.Contains("CapCol")) {
						prms.Add(dbdata.CreateParameterW("@CapCol" , tbl.CapCol));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("CapCol = @CapCol");
					}
					if(lsDiff.Contains("DefArr")) {
						prms.Add(dbdata.CreateParameterW("@DefArr" , tbl.DefArr));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("DefArr = @DefArr");
					}
					if(lsDiff.Contains("Cap")) {
						prms.Add(dbdata.CreateParameterW("@Cap" , tbl.Cap));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Cap = @Cap");
					}
					if(lsDiff.Contains("Rot")) {
						prms.Add(dbdata.CreateParameterW("@Rot" , tbl.Rot));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Rot = @Rot");
					}
					if(lsDiff.Contains("LblOutputCnt")) {
						// The count, volume and Deci columns are bound with CreateParameter, while
						// the text and flag columns use CreateParameterW. The full path below
						// keeps the same split.
						prms.Add(dbdata.CreateParameter("@LblOutputCnt" , tbl.LblOutputCnt));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LblOutputCnt = @LblOutputCnt");
					}
					if(lsDiff.Contains("LblCntMax")) {
						prms.Add(dbdata.CreateParameter("@LblCntMax" , tbl.LblCntMax));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LblCntMax = @LblCntMax");
					}
					if(lsDiff.Contains("NextLblOutFlg")) {
						prms.Add(dbdata.CreateParameterW("@NextLblOutFlg" , tbl.NextLblOutFlg));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("NextLblOutFlg = @NextLblOutFlg");
					}
					if(lsDiff.Contains("LblRef")) {
						prms.Add(dbdata.CreateParameterW("@LblRef" , tbl.LblRef));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LblRef = @LblRef");
					}
					if(lsDiff.Contains("ListOutFlg")) {
						prms.Add(dbdata.CreateParameterW("@ListOutFlg" , tbl.ListOutFlg));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ListOutFlg = @ListOutFlg");
					}
					if(lsDiff.Contains("LblCom")) {
						prms.Add(dbdata.CreateParameterW("@LblCom" , tbl.LblCom));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("LblCom = @LblCom");
					}
					if(lsDiff.Contains("VolCalTyp")) {
						prms.Add(dbdata.CreateParameterW("@VolCalTyp" , tbl.VolCalTyp));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("VolCalTyp = @VolCalTyp");
					}
					if(lsDiff.Contains("MaxVol")) {
						prms.Add(dbdata.CreateParameter("@MaxVol" , tbl.MaxVol));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("MaxVol = @MaxVol");
					}
					if(lsDiff.Contains("MinVol")) {
						prms.Add(dbdata.CreateParameter("@MinVol" , tbl.MinVol));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("MinVol = @MinVol");
					}
					if(lsDiff.Contains("DeadVol")) {
						prms.Add(dbdata.CreateParameter("@DeadVol" , tbl.DeadVol));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("DeadVol = @DeadVol");
					}
					if(lsDiff.Contains("Deci")) {
						prms.Add(dbdata.CreateParameter("@Deci" , tbl.Deci));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Deci = @Deci");
					}
					if(lsDiff.Contains("HisSnd")) {
						prms.Add(dbdata.CreateParameterW("@HisSnd" , tbl.HisSnd));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("HisSnd = @HisSnd");
					}
					if(lsDiff.Contains("AnaContID")) {
						prms.Add(dbdata.CreateParameterW("@AnaContID" , tbl.AnaContID));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("AnaContID = @AnaContID");
					}
					if(lsDiff.Contains("AnaIDAssign")) {
						prms.Add(dbdata.CreateParameterW("@AnaIDAssign" , tbl.AnaIDAssign));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("AnaIDAssign = @AnaIDAssign");
					}
					if(lsDiff.Contains("DispCD")) {
						prms.Add(dbdata.CreateParameterW("@DispCD" , tbl.DispCD));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("DispCD = @DispCD");
					}
					if(lsDiff.Contains("DispEmgCD")) {
						prms.Add(dbdata.CreateParameterW("@DispEmgCD" , tbl.DispEmgCD));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("DispEmgCD = @DispEmgCD");
					}
					if(lsDiff.Contains("DispStrageCD")) {
						prms.Add(dbdata.CreateParameterW("@DispStrageCD" , tbl.DispStrageCD));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("DispStrageCD = @DispStrageCD");
					}
					if(lsDiff.Contains("ImageURL")) {
						prms.Add(dbdata.CreateParameterW("@ImageURL" , tbl.ImageURL));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ImageURL = @ImageURL");
					}
					// If no diff name matched a known column, first1 is still true here, and the
					// SET list begins with the audit assignments alone. The row then gets only a
					// new UpSeq and audit stamp.
					if(!first1) builder.Append(", ");
					first1 = false;
					// The wrap rule matches the other two tables: 32767 becomes 0, and any lower
					// value is incremented by one.
					builder.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpDTTM = CURRENT_TIMESTAMP");
					prms.Add(dbdata.CreateParameter("@UpPC" , CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff" , CLTrzCmdIO.GetCurrentStaffID()));
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpStaff = @UpStaff");
					// Both key columns must match, so a ContCD with several StartDT rows has only
					// the one row with the buffer's StartDT updated.
					builder.Append(" WHERE ContCD = @ContCD AND StartDT = @StartDT");
					return dbdata.Execute(builder.ToString() , prms);
				}
			}
			// Full path for GLMstCont: all 32 non-key columns from EndDT to ImageURL are bound,
			// plus the two key parameters and the two audit parameters. That makes 36 parameters
			// in all, and each must match a placeholder in the fixed string below.
			prms.Add(dbdata.CreateParameterW("@ContCD" , tbl.ContCD));
			prms.Add(dbdata.CreateParameterW("@StartDT" , tbl.StartDT));
			prms.Add(dbdata.CreateParameterW("@EndDT" , tbl.EndDT));
			prms.Add(dbdata.CreateParameterW("@Can" , tbl.Can));
			prms.Add(dbdata.CreateParameterW("@ContANM" , tbl.ContANM));
			prms.Add(dbdata.CreateParameterW("@ContPNM" , tbl.ContPNM));
			prms.Add(dbdata.CreateParameterW("@ContFNM" , tbl.ContFNM));
			prms.Add(dbdata.CreateParameterW("@ContStyle" , tbl.ContStyle));
			prms.Add(dbdata.CreateParameterW("@ContTyp" , tbl.ContTyp));
			prms.Add(dbdata.CreateParameterW("@ContGrCD" , tbl.ContGrCD));
			prms.Add(dbdata.CreateParameterW("@LblFmtTyp" , tbl.LblFmtTyp));
			prms.Add(dbdata.CreateParameterW("@ContTopics" , tbl.ContTopics));
			prms.Add(dbdata.CreateParameterW("@CapCol" , tbl.CapCol));
			prms.Add(dbdata.CreateParameterW("@DefArr" , tbl.DefArr));
			prms.Add(dbdata.CreateParameterW("@Cap" , tbl.Cap));
			prms.Add(dbdata.CreateParameterW("@Rot" , tbl.Rot));
			prms.Add(dbdata.CreateParameter("@LblOutputCnt" , tbl.LblOutputCnt));
			prms.Add(dbdata.CreateParameter("@LblCntMax" , tbl.LblCntMax));
			prms.Add(dbdata.CreateParameterW("@NextLblOutFlg" , tbl.NextLblOutFlg));
			prms.Add(dbdata.CreateParameterW("@LblRef" , tbl.LblRef));
			prms.Add(dbdata.CreateParameterW("@ListOutFlg" , tbl.ListOutFlg));
			prms.Add(dbdata.CreateParameterW("@LblCom" , tbl.LblCom));
			prms.Add(dbdata.CreateParameterW("@VolCalTyp" , tbl.VolCalTyp));
			prms.Add(dbdata.CreateParameter("@MaxVol" , tbl.MaxVol));
			prms.Add(dbdata.CreateParameter("@MinVol" , tbl.MinVol));
			prms.Add(dbdata.CreateParameter("@DeadVol" , tbl.DeadVol));
			prms.Add(dbdata.CreateParameter("@Deci" , tbl.Deci));
			prms.Add(dbdata.CreateParameterW("@HisSnd" , tbl.HisSnd));
			prms.Add(dbdata.CreateParameterW("@AnaContID" , tbl.AnaContID));
			prms.Add(dbdata.CreateParameterW("@AnaIDAssign" , tbl.AnaIDAssign));
			prms.Add(dbdata.CreateParameterW("@DispCD" , tbl.DispCD));
			prms.Add(dbdata.CreateParameterW("@DispEmgCD" , tbl.DispEmgCD));
			prms.Add(dbdata.CreateParameterW("@DispStrageCD" , tbl.DispStrageCD));
			prms.Add(dbdata.CreateParameterW("@ImageURL" , tbl.ImageURL));
			prms.Add(dbdata.CreateParameter("@UpPC" , CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff" , CLTrzCmdIO.GetCurrentStaffID()));
			// The SET list here and the blocks in the partial path cover the same columns. A
			// column added to one must be added to the other, or the two paths will write
			// different column sets.
			return dbdata.Execute(@"UPDATE GLMstCont SET EndDT = @EndDT, Can = @Can, ContANM = @ContANM, ContPNM = @ContPNM, ContFNM = @ContFNM, ContStyle = @ContStyle, ContTyp = @ContTyp, ContGrCD = @ContGrCD, LblFmtTyp = @LblFmtTyp, ContTopics = @ContTopics, CapCol = @CapCol, DefArr = @DefArr, Cap = @Cap, Rot = @Rot, LblOutputCnt = @LblOutputCnt, LblCntMax = @LblCntMax, NextLblOutFlg = @NextLblOutFlg, LblRef = @LblRef, ListOutFlg = @ListOutFlg, LblCom = @LblCom, VolCalTyp = @VolCalTyp, MaxVol = @MaxVol, MinVol = @MinVol, DeadVol = @DeadVol, Deci = @Deci, HisSnd = @HisSnd, AnaContID = @AnaContID, AnaIDAssign = @AnaIDAssign, DispCD = @DispCD, DispEmgCD = @DispEmgCD, DispStrageCD = @DispStrageCD, ImageURL = @ImageURL, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ContCD = @ContCD AND StartDT = @StartDT" , prms);
		}
		///<summary>RecordUpdate_GLMstContGr</summary>
		private static CLError UpdateRecordGLMstContGr(CLDataDBData dbdata , CLDataGLMstContGr tbl) {
			List<IDbDataParameter> prms = new List<IDbDataParameter>();
			// The same two-path scheme runs here for GLMstContGr, which has the single key
			// ContGrCD and four data columns.
			if(tbl.GetCurrentDataState() == CLDataGLMstContGr.enDataBuffState.UPDATED) {
				ILookup<string , string> lsDiff = tbl.GetDiffFieldNames().ToLookup(it => it);
				if(lsDiff.Count > 0) {
					StringBuilder builder = new StringBuilder();
					builder.Append(@"UPDATE GLMstContGr SET ");
					bool first1 = true;
					// The key parameter is bound before the SET list and only used in WHERE, so a
					// diff on ContGrCD changes nothing in the SET.
					prms.Add(dbdata.CreateParameterW("@ContGrCD" , tbl.ContGrCD));
					// Checks run in the order Can, ContGrANM, ContGrNM, CntID. For example, diffs
					// of CntID and Can give "SET Can = @Can, CntID = @CntID, UpSeq = …".
					if(lsDiff.Contains("Can")) {
						prms.Add(dbdata.CreateParameterW("@Can" , tbl.Can));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("Can = @Can");
					}
					if(lsDiff.Contains("ContGrANM")) {
						prms.Add(dbdata.CreateParameterW("@ContGrANM" , tbl.ContGrANM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContGrANM = @ContGrANM");
					}
					if(lsDiff.Contains("ContGrNM")) {
						prms.Add(dbdata.CreateParameterW("@ContGrNM" , tbl.ContGrNM));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("ContGrNM = @ContGrNM");
					}
					if(lsDiff.Contains("CntID")) {
						prms.Add(dbdata.CreateParameterW("@CntID" , tbl.CntID));
						if(!first1) builder.Append(", ");
						first1 = false;
						builder.Append("CntID = @CntID");
					}
					// If none of the four checks matched, first1 is still true and no comma is
					// written, so the SET list begins with UpSeq.
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpDTTM = CURRENT_TIMESTAMP");
					// The audit parameters are added after the data parameters. The order in prms
					// follows the order of the checks above, with the key first.
					prms.Add(dbdata.CreateParameter("@UpPC" , CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpPC = @UpPC");
					prms.Add(dbdata.CreateParameter("@UpStaff" , CLTrzCmdIO.GetCurrentStaffID()));
					if(!first1) builder.Append(", ");
					first1 = false;
					builder.Append("UpStaff = @UpStaff");
					// The row is matched on ContGrCD alone, using the buffer's current value.
					builder.Append(" WHERE ContGrCD = @ContGrCD");
					// The partial statement is returned here, so the full update below runs only
					// when this branch is not taken.
					return dbdata.Execute(builder.ToString() , prms);
				}
			}
			// Full update for GLMstContGr, used when the record is not UPDATED or has no diff
			// names.
			prms.Add(dbdata.CreateParameterW("@ContGrCD" , tbl.ContGrCD));
			// These four data columns are bound whether they changed or not. Their names must
			// match the placeholders in the fixed statement.
			prms.Add(dbdata.CreateParameterW("@Can" , tbl.Can));
			prms.Add(dbdata.CreateParameterW("@ContGrANM" , tbl.ContGrANM));
			prms.Add(dbdata.CreateParameterW("@ContGrNM" , tbl.ContGrNM));
			prms.Add(dbdata.CreateParameterW("@CntID" , tbl.CntID));
			prms.Add(dbdata.CreateParameter("@UpPC" , CLAPF.Instance.SysDefDeviceDeviceIDInt));
			prms.Add(dbdata.CreateParameter("@UpStaff" , CLTrzCmdIO.GetCurrentStaffID()));
			// Like the other tables' full statements, this one advances UpSeq with the same wrap
			// at 32767 and restamps the audit columns even if no data column differs from the
			// stored row.
			return dbdata.Execute(@"UPDATE GLMstContGr SET Can = @Can, ContGrANM = @ContGrANM, ContGrNM = @ContGrNM, CntID = @CntID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ContGrCD = @ContGrCD" , prms);
		}
	}
}
