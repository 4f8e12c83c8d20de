/*
 * Inserts one row into each of ten GL master tables, with one private static helper per table that
 * takes the database wrapper and a data object for that table. Every helper follows the same path:
 * it builds a named parameter for each data column from the object's properties, adds two audit
 * parameters for the current device ID and staff ID, and passes a fixed INSERT statement with the
 * list to dbdata.Execute. The audit columns are filled the same way in every table: UpSeq starts
 * at 0, both timestamps come from the database's CURRENT_TIMESTAMP, and the Up and Make device and
 * staff columns share the same two parameters. The helpers share no state, and each returns the
 * CLError from Execute unchanged.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
	internal partial class CLTrzUpAnyTblUtil {
		/// <summary>GLMstComTyp に1行追加する。</summary>
		private static CLError InsertRecordGLMstComTyp(CLDataDBData dbdata, CLDataGLMstComTyp tbl) {
			// The list is filled in the same order as the INSERT's column list, so a new column is
			// easiest to check when its parameter is added at the matching position. Its name must
			// also match its @placeholder exactly.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			// ItemCD through ComTypNM and Free1Use through ComExtTyp use CreateParameterW, while
			// LenCD to LenRsv use CreateParameter. When editing, keep the factory each column
			// already uses.
			parameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@ComTypNM", tbl.ComTypNM));
			parameterList.Add(dbdata.CreateParameter("@LenCD", tbl.LenCD));
			parameterList.Add(dbdata.CreateParameter("@LenANM", tbl.LenANM));
			parameterList.Add(dbdata.CreateParameter("@LenFNM", tbl.LenFNM));
			parameterList.Add(dbdata.CreateParameter("@LenRsv", tbl.LenRsv));
			parameterList.Add(dbdata.CreateParameterW("@Free1Use", tbl.Free1Use));
			parameterList.Add(dbdata.CreateParameterW("@Free1Caption", tbl.Free1Caption));
			parameterList.Add(dbdata.CreateParameterW("@Free1Memo", tbl.Free1Memo));
			parameterList.Add(dbdata.CreateParameterW("@Free2Use", tbl.Free2Use));
			parameterList.Add(dbdata.CreateParameterW("@Free2Caption", tbl.Free2Caption));
			parameterList.Add(dbdata.CreateParameterW("@Free2Memo", tbl.Free2Memo));
			parameterList.Add(dbdata.CreateParameterW("@InpFlg", tbl.InpFlg));
			parameterList.Add(dbdata.CreateParameterW("@Description", tbl.Description));
			parameterList.Add(dbdata.CreateParameterW("@MultiLine", tbl.MultiLine));
			parameterList.Add(dbdata.CreateParameterW("@EditFlg", tbl.EditFlg));
			parameterList.Add(dbdata.CreateParameterW("@ComExtTyp", tbl.ComExtTyp));
			// The device ID is read from the CLAPF singleton at call time, so rows inserted from
			// different devices carry different MakePC values.
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			// The staff ID is taken at the moment of the call. This one parameter feeds both
			// UpStaff and MakeStaff.
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 25 columns are written from 20 parameters. Eighteen values come from tbl, UpSeq is
			// the literal 0, both timestamps use CURRENT_TIMESTAMP, and @MakePC and @MakeStaff are
			// each bound twice, to the Up and Make columns. Execute's CLError is returned without
			// being checked here, so the caller must inspect it.
			return dbdata.Execute(@"INSERT INTO GLMstComTyp (ItemCD, Can, ComTypNM, LenCD, LenANM, LenFNM, LenRsv, Free1Use, Free1Caption, Free1Memo, Free2Use, Free2Caption, Free2Memo, InpFlg, Description, MultiLine, EditFlg, ComExtTyp, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ItemCD, @Can, @ComTypNM, @LenCD, @LenANM, @LenFNM, @LenRsv, @Free1Use, @Free1Caption, @Free1Memo, @Free2Use, @Free2Caption, @Free2Memo, @InpFlg, @Description, @MultiLine, @EditFlg, @ComExtTyp, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstCont に1行追加する。</summary>
		private static CLError InsertRecordGLMstCont(CLDataDBData dbdata, CLDataGLMstCont tbl) {
			// Builds the largest parameter list in this group, one entry per data column of
			// GLMstCont plus the two audit values.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			// ContCD, StartDT and EndDT come first in both the parameter list and the column list,
			// as ContCD, StartDT and EndDT do in GLMstContItem below.
			parameterList.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
			parameterList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameterList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@ContANM", tbl.ContANM));
			parameterList.Add(dbdata.CreateParameterW("@ContPNM", tbl.ContPNM));
			parameterList.Add(dbdata.CreateParameterW("@ContFNM", tbl.ContFNM));
			parameterList.Add(dbdata.CreateParameterW("@ContStyle", tbl.ContStyle));
			parameterList.Add(dbdata.CreateParameterW("@ContTyp", tbl.ContTyp));
			parameterList.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
			parameterList.Add(dbdata.CreateParameterW("@LblFmtTyp", tbl.LblFmtTyp));
			parameterList.Add(dbdata.CreateParameterW("@ContTopics", tbl.ContTopics));
			parameterList.Add(dbdata.CreateParameterW("@CapCol", tbl.CapCol));
			parameterList.Add(dbdata.CreateParameterW("@DefArr", tbl.DefArr));
			parameterList.Add(dbdata.CreateParameterW("@Cap", tbl.Cap));
			parameterList.Add(dbdata.CreateParameterW("@Rot", tbl.Rot));
			// LblOutputCnt and LblCntMax use CreateParameter, as do MaxVol through Deci further
			// down. Every other GLMstCont column goes through CreateParameterW.
			parameterList.Add(dbdata.CreateParameter("@LblOutputCnt", tbl.LblOutputCnt));
			parameterList.Add(dbdata.CreateParameter("@LblCntMax", tbl.LblCntMax));
			parameterList.Add(dbdata.CreateParameterW("@NextLblOutFlg", tbl.NextLblOutFlg));
			parameterList.Add(dbdata.CreateParameterW("@LblRef", tbl.LblRef));
			parameterList.Add(dbdata.CreateParameterW("@ListOutFlg", tbl.ListOutFlg));
			parameterList.Add(dbdata.CreateParameterW("@LblCom", tbl.LblCom));
			parameterList.Add(dbdata.CreateParameterW("@VolCalTyp", tbl.VolCalTyp));
			parameterList.Add(dbdata.CreateParameter("@MaxVol", tbl.MaxVol));
			parameterList.Add(dbdata.CreateParameter("@MinVol", tbl.MinVol));
			parameterList.Add(dbdata.CreateParameter("@DeadVol", tbl.DeadVol));
			parameterList.Add(dbdata.CreateParameter("@Deci", tbl.Deci));
			parameterList.Add(dbdata.CreateParameterW("@HisSnd", tbl.HisSnd));
			parameterList.Add(dbdata.CreateParameterW("@AnaContID", tbl.AnaContID));
			parameterList.Add(dbdata.CreateParameterW("@AnaIDAssign", tbl.AnaIDAssign));
			parameterList.Add(dbdata.CreateParameterW("@DispCD", tbl.DispCD));
			parameterList.Add(dbdata.CreateParameterW("@DispEmgCD", tbl.DispEmgCD));
			parameterList.Add(dbdata.CreateParameterW("@DispStrageCD", tbl.DispStrageCD));
			parameterList.Add(dbdata.CreateParameterW("@ImageURL", tbl.ImageURL));
			// Same audit pair as every helper here, built from the device singleton and the
			// current staff ID.
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 41 columns are written from 36 parameters: 34 data columns plus 7 audit columns, of
			// which only @MakePC and @MakeStaff are parameters, each used twice. A column added to
			// this table must go into the column list, the VALUES list and the parameter list
			// together, or the statement and the list fall out of step.
			return dbdata.Execute(@"INSERT INTO GLMstCont (ContCD, StartDT, EndDT, Can, ContANM, ContPNM, ContFNM, ContStyle, ContTyp, ContGrCD, LblFmtTyp, ContTopics, CapCol, DefArr, Cap, Rot, LblOutputCnt, LblCntMax, NextLblOutFlg, LblRef, ListOutFlg, LblCom, VolCalTyp, MaxVol, MinVol, DeadVol, Deci, HisSnd, AnaContID, AnaIDAssign, DispCD, DispEmgCD, DispStrageCD, ImageURL, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ContCD, @StartDT, @EndDT, @Can, @ContANM, @ContPNM, @ContFNM, @ContStyle, @ContTyp, @ContGrCD, @LblFmtTyp, @ContTopics, @CapCol, @DefArr, @Cap, @Rot, @LblOutputCnt, @LblCntMax, @NextLblOutFlg, @LblRef, @ListOutFlg, @LblCom, @VolCalTyp, @MaxVol, @MinVol, @DeadVol, @Deci, @HisSnd, @AnaContID, @AnaIDAssign, @DispCD, @DispEmgCD, @DispStrageCD, @ImageURL, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstContGr に1行追加する。</summary>
		private static CLError InsertRecordGLMstContGr(CLDataDBData dbdata, CLDataGLMstContGr tbl) {
			// Five data parameters plus the two audit values, seven in all.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			parameterList.Add(dbdata.CreateParameterW("@ContGrCD", tbl.ContGrCD));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@ContGrANM", tbl.ContGrANM));
			parameterList.Add(dbdata.CreateParameterW("@ContGrNM", tbl.ContGrNM));
			// CntID is bound with CreateParameterW like the other GLMstContGr columns. No column
			// of this table uses CreateParameter apart from the audit pair.
			parameterList.Add(dbdata.CreateParameterW("@CntID", tbl.CntID));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 12 columns are written from 7 parameters. The 5 data columns are followed by UpSeq
			// 0, two CURRENT_TIMESTAMP values and the reused @MakePC and @MakeStaff.
			return dbdata.Execute(@"INSERT INTO GLMstContGr (ContGrCD, Can, ContGrANM, ContGrNM, CntID, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ContGrCD, @Can, @ContGrANM, @ContGrNM, @CntID, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstContItem に1行追加する。</summary>
		private static CLError InsertRecordGLMstContItem(CLDataDBData dbdata, CLDataGLMstContItem tbl) {
			// Rows of this table carry the same ContCD, StartDT and EndDT columns as GLMstCont,
			// plus Seq.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			parameterList.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
			parameterList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameterList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			// Seq, CntL, CntH and PickVol use CreateParameter, and the code and date columns use
			// CreateParameterW.
			parameterList.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameter("@CntL", tbl.CntL));
			parameterList.Add(dbdata.CreateParameter("@CntH", tbl.CntH));
			parameterList.Add(dbdata.CreateParameter("@PickVol", tbl.PickVol));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 15 columns are written from 10 parameters: 8 from tbl and the 2 audit parameters,
			// each bound twice.
			return dbdata.Execute(@"INSERT INTO GLMstContItem (ContCD, StartDT, EndDT, Seq, Can, CntL, CntH, PickVol, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@ContCD, @StartDT, @EndDT, @Seq, @Can, @CntL, @CntH, @PickVol, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstDisp に1行追加する。</summary>
		private static CLError InsertRecordGLMstDisp(CLDataDBData dbdata, CLDataGLMstDisp tbl) {
			// Eight data parameters, then the shared audit pair.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			parameterList.Add(dbdata.CreateParameterW("@DispArea", tbl.DispArea));
			parameterList.Add(dbdata.CreateParameterW("@DispTyp", tbl.DispTyp));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@DispANM", tbl.DispANM));
			parameterList.Add(dbdata.CreateParameterW("@DispFNM", tbl.DispFNM));
			parameterList.Add(dbdata.CreateParameterW("@ContCD1", tbl.ContCD1));
			parameterList.Add(dbdata.CreateParameterW("@Lbl", tbl.Lbl));
			// LblDeviceID is the only GLMstDisp data column bound with CreateParameter.
			parameterList.Add(dbdata.CreateParameter("@LblDeviceID", tbl.LblDeviceID));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 15 columns are written from 10 parameters. UpSeq starts at 0, and UpDTTM and
			// MakeDTTM are set by the database, not from the client clock.
			return dbdata.Execute(@"INSERT INTO GLMstDisp (DispArea, DispTyp, Can, DispANM, DispFNM, ContCD1, Lbl, LblDeviceID, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@DispArea, @DispTyp, @Can, @DispANM, @DispFNM, @ContCD1, @Lbl, @LblDeviceID, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstFacilitiesSet に1行追加する。</summary>
		private static CLError InsertRecordGLMstFacilitiesSet(CLDataDBData dbdata, CLDataGLMstFacilitiesSet tbl) {
			// Five data parameters, all through CreateParameterW, then the audit pair.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			parameterList.Add(dbdata.CreateParameterW("@FacilitiesSetCD", tbl.FacilitiesSetCD));
			parameterList.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@FacilitiesSetNM", tbl.FacilitiesSetNM));
			parameterList.Add(dbdata.CreateParameterW("@SetCD", tbl.SetCD));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 12 columns are written from 7 parameters. The result of Execute is passed straight
			// back.
			return dbdata.Execute(@"INSERT INTO GLMstFacilitiesSet (FacilitiesSetCD, FacilitiesCD, Can, FacilitiesSetNM, SetCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@FacilitiesSetCD, @FacilitiesCD, @Can, @FacilitiesSetNM, @SetCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstField に1行追加する。</summary>
		private static CLError InsertRecordGLMstField(CLDataDBData dbdata, CLDataGLMstField tbl) {
			// Same shape as the GLMstContGr helper: five CreateParameterW data columns and the
			// audit pair.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			parameterList.Add(dbdata.CreateParameterW("@FieldCD", tbl.FieldCD));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@FieldANM", tbl.FieldANM));
			parameterList.Add(dbdata.CreateParameterW("@FieldPNM", tbl.FieldPNM));
			parameterList.Add(dbdata.CreateParameterW("@FieldFNM", tbl.FieldFNM));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 12 columns are written from 7 parameters. @MakePC and @MakeStaff fill UpPC and
			// UpStaff as well as MakePC and MakeStaff.
			return dbdata.Execute(@"INSERT INTO GLMstField (FieldCD, Can, FieldANM, FieldPNM, FieldFNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@FieldCD, @Can, @FieldANM, @FieldPNM, @FieldFNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstFmy に1行追加する。</summary>
		private static CLError InsertRecordGLMstFmy(CLDataDBData dbdata, CLDataGLMstFmy tbl) {
			// Six data parameters, including StartDT and EndDT, all through CreateParameterW.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			parameterList.Add(dbdata.CreateParameterW("@FmyCD", tbl.FmyCD));
			parameterList.Add(dbdata.CreateParameterW("@ItemCD", tbl.ItemCD));
			parameterList.Add(dbdata.CreateParameterW("@StartDT", tbl.StartDT));
			parameterList.Add(dbdata.CreateParameterW("@EndDT", tbl.EndDT));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@ChildKindTyp", tbl.ChildKindTyp));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 13 columns are written from 8 parameters: 6 from tbl and the 2 audit values, each
			// used twice.
			return dbdata.Execute(@"INSERT INTO GLMstFmy (FmyCD, ItemCD, StartDT, EndDT, Can, ChildKindTyp, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@FmyCD, @ItemCD, @StartDT, @EndDT, @Can, @ChildKindTyp, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstGr に1行追加する。</summary>
		private static CLError InsertRecordGLMstGr(CLDataDBData dbdata, CLDataGLMstGr tbl) {
			// GLMstGr and GLMstGrItem share the leading MstCD, Category and GrCD columns, bound
			// the same way in both helpers.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			// MstCD and Category use CreateParameter, while GrCD and the remaining columns use
			// CreateParameterW.
			parameterList.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
			parameterList.Add(dbdata.CreateParameter("@Category", tbl.Category));
			parameterList.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@GrNM", tbl.GrNM));
			parameterList.Add(dbdata.CreateParameterW("@CDExNM", tbl.CDExNM));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// 13 columns are written from 8 parameters. The audit columns follow the same fixed
			// pattern as the other tables.
			return dbdata.Execute(@"INSERT INTO GLMstGr (MstCD, Category, GrCD, Can, GrNM, CDExNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@MstCD, @Category, @GrCD, @Can, @GrNM, @CDExNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}

		/// <summary>GLMstGrItem に1行追加する。</summary>
		private static CLError InsertRecordGLMstGrItem(CLDataDBData dbdata, CLDataGLMstGrItem tbl) {
			// Worked count: 6 data parameters plus @MakePC and @MakeStaff make 8 list entries for
			// a 13-column INSERT.
			List<System.Data.IDbDataParameter> parameterList = new List<System.Data.IDbDataParameter>();
			// As in GLMstGr, MstCD and Category go through CreateParameter. GrCD, CD, Can and CDEx
			// go through CreateParameterW.
			parameterList.Add(dbdata.CreateParameter("@MstCD", tbl.MstCD));
			parameterList.Add(dbdata.CreateParameter("@Category", tbl.Category));
			parameterList.Add(dbdata.CreateParameterW("@GrCD", tbl.GrCD));
			parameterList.Add(dbdata.CreateParameterW("@CD", tbl.CD));
			parameterList.Add(dbdata.CreateParameterW("@Can", tbl.Can));
			parameterList.Add(dbdata.CreateParameterW("@CDEx", tbl.CDEx));
			parameterList.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
			parameterList.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));
			// The values map as MstCD, Category, GrCD, CD, Can, CDEx from tbl, then UpSeq 0,
			// UpDTTM CURRENT_TIMESTAMP, UpPC @MakePC, UpStaff @MakeStaff, MakeDTTM
			// CURRENT_TIMESTAMP, MakePC @MakePC and MakeStaff @MakeStaff.
			return dbdata.Execute(@"INSERT INTO GLMstGrItem (MstCD, Category, GrCD, CD, Can, CDEx, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES (@MstCD, @Category, @GrCD, @CD, @Can, @CDEx, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)", parameterList);
		}
	}
}
