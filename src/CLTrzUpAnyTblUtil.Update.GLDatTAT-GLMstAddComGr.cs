/*
 * Writes a single row back to one of five tables: GLDatTAT, GLDatValid, GLDatWave, GLMstAddCom and
 * GLMstAddComGr. There is one static method per table, and each takes the database wrapper and the
 * row's data buffer and returns whatever dbdata.Execute returns. Every method follows the same two
 * paths. A record in UPDATED state with a non-empty change list gets a SET clause built column by
 * column in a StringBuilder; anything else runs one fixed statement naming all the data columns
 * the method handles. Both paths end with the same four audit columns, and key columns appear only
 * in the WHERE clause, so neither path ever rewrites them.
 */
namespace Talnovan.LRP.Trz{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Text;
	using Talnovan.LRP.BC;
	using Talnovan.LRP.Core;
	using Talnovan.LRP.DB;
	
	internal partial class CLTrzUpAnyTblUtil{
		/// <summary>
		/// Writes one GLDatTAT row, keyed by RID, TATTyp, TATKey, TATUnit and Seq. If the record is
		/// in UPDATED state and reports changed fields, only those columns are set. In any other
		/// state, or when the change list is empty, every non-key column is rewritten. Both paths
		/// set UpSeq, UpDTTM, UpPC and UpStaff the same way.
		/// </summary>
		private static CLError UpdateRecordGLDatTAT
			(
				CLDataDBData dbdata, 
				CLDataGLDatTAT tbl
			)
		{
			// One list serves whichever path runs. Nothing is added to it before the state check,
			// and the partial branch always returns, so the full update below starts from an empty
			// list and never gets the key parameters twice.
			List<IDbDataParameter> lstpara = new List<IDbDataParameter>();
			if(tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED){
				// ToLookup collapses repeated field names into one key, so a name reported twice
				// still yields one SET entry, and Count below counts distinct names. Names that
				// match none of the checks below, such as a key column, are ignored.
				ILookup<string,string> lkdif = tbl.GetDiffFieldNames().ToLookup(it=>it);
				// A record in UPDATED state with no changed field names is not skipped. It drops to
				// the full update below, which rewrites every column and still bumps UpSeq.
				if(lkdif.Count >0){
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("UPDATE GLDatTAT SET ");
					// isFirst decides whether a comma goes before the next assignment: the first
					// matched column gets none, and each later one is preceded by ", ".
					bool isFirst = true;
					// Key parameters are added whether or not any key appears in the change list.
					// They feed only the WHERE clause, so a key value held in tbl is used to find
					// the row, never written to it.
					lstpara.Add(dbdata.CreateParameter("@RID",tbl.RID));
					lstpara.Add(dbdata.CreateParameter("@TATTyp",tbl.TATTyp));
					lstpara.Add(dbdata.CreateParameterW("@TATKey",tbl.TATKey));
					lstpara.Add(dbdata.CreateParameterW("@TATUnit",tbl.TATUnit));
					lstpara.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
					// Each known column is checked in a fixed order, so the SET text follows this
					// code's order, not the order GetDiffFieldNames returned. Example: changes
					// {"Com","AnaCD"} produce "AnaCD = @AnaCD, Com = @Com" followed by the audit
					// columns.
					if(lkdif.Contains("ActDTTM")){
						lstpara.Add(dbdata.CreateParameter("@ActDTTM",tbl.ActDTTM));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ActDTTM = @ActDTTM");
					}
					if(lkdif.Contains("AnaCD")){
						lstpara.Add(dbdata.CreateParameterW("@AnaCD",tbl.AnaCD));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AnaCD = @AnaCD");
					}
					if(lkdif.Contains("AnaSeq")){
						lstpara.Add(dbdata.CreateParameterW("@AnaSeq",tbl.AnaSeq));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AnaSeq = @AnaSeq");
					}
					if(lkdif.Contains("StaffID")){
						lstpara.Add(dbdata.CreateParameter("@StaffID",tbl.StaffID));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("StaffID = @StaffID");
					}
					if(lkdif.Contains("DeviceID")){
						lstpara.Add(dbdata.CreateParameter("@DeviceID",tbl.DeviceID));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("DeviceID = @DeviceID");
					}
					if(lkdif.Contains("AppID")){
						lstpara.Add(dbdata.CreateParameterW("@AppID",tbl.AppID));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AppID = @AppID");
					}
					if(lkdif.Contains("Com")){
						lstpara.Add(dbdata.CreateParameterW("@Com",tbl.Com));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("Com = @Com");
					}
					// If none of the change names matched a column above, isFirst is still true
					// and no comma is written, so the statement sets only the four audit columns;
					// the row is still touched and UpSeq still advances. From here on isFirst is
					// always false, so each later check always adds the comma.
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					// UpSeq wraps instead of growing: 32766 becomes 32767, and 32767 or any larger
					// stored value becomes 0, so after this statement it is never above 32767, the
					// top of the signed 16-bit range.
					sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					// UpDTTM takes the database server's clock through CURRENT_TIMESTAMP, so it
					// needs no parameter and does not depend on the client's time.
					sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					// UpPC and UpStaff are read from the device setting and the current staff
					// lookup at each call, not from tbl, so the audit values always describe who
					// and where this write came from.
					lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpPC = @UpPC");
					lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpStaff = @UpStaff");
					// Only rows matching all five key columns are updated; the key parameters
					// added at the top supply their values.
					sbSql.Append(" WHERE RID = @RID AND TATTyp = @TATTyp AND TATKey = @TATKey AND TATUnit = @TATUnit AND Seq = @Seq");
					// The built statement runs here and the method returns, so the full update
					// below runs only when this branch was not taken.
					return dbdata.Execute(sbSql.ToString(),lstpara);
				}
			}
			// Full path, reached when the state is not UPDATED or the change list is empty. Every
			// data column is sent from the buffer's current values, whether or not it changed.
			lstpara.Add(dbdata.CreateParameter("@RID",tbl.RID));
			lstpara.Add(dbdata.CreateParameter("@TATTyp",tbl.TATTyp));
			lstpara.Add(dbdata.CreateParameterW("@TATKey",tbl.TATKey));
			lstpara.Add(dbdata.CreateParameterW("@TATUnit",tbl.TATUnit));
			lstpara.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
			lstpara.Add(dbdata.CreateParameter("@ActDTTM",tbl.ActDTTM));
			lstpara.Add(dbdata.CreateParameterW("@AnaCD",tbl.AnaCD));
			lstpara.Add(dbdata.CreateParameterW("@AnaSeq",tbl.AnaSeq));
			lstpara.Add(dbdata.CreateParameter("@StaffID",tbl.StaffID));
			lstpara.Add(dbdata.CreateParameter("@DeviceID",tbl.DeviceID));
			lstpara.Add(dbdata.CreateParameterW("@AppID",tbl.AppID));
			lstpara.Add(dbdata.CreateParameterW("@Com",tbl.Com));
			lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
			// The parameter creators here match the partial path column for column
			// (CreateParameterW for TATKey, TATUnit, AnaCD, AnaSeq, AppID and Com; CreateParameter
			// for the rest), so changing how a column is passed means editing both paths.
			return dbdata.Execute("UPDATE GLDatTAT SET ActDTTM = @ActDTTM, AnaCD = @AnaCD, AnaSeq = @AnaSeq, StaffID = @StaffID, DeviceID = @DeviceID, AppID = @AppID, Com = @Com, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND TATTyp = @TATTyp AND TATKey = @TATKey AND TATUnit = @TATUnit AND Seq = @Seq",lstpara);
		}
	
	
		/// <summary>
		/// Writes one GLDatValid row keyed by RID, ItemCD and Seq, in the same two ways as
		/// UpdateRecordGLDatTAT. When UPDATED with a non-empty change list, it sets only the
		/// changed columns among Can, ValidFlg, ValidStaffID, ValidDTTM, ValidUpPC and ValidCom;
		/// otherwise it sets all six. ValidUpPC is a data column taken from tbl, unlike UpPC, which
		/// always comes from the device setting.
		/// </summary>
		private static CLError UpdateRecordGLDatValid
			(
				CLDataDBData dbdata, 
				CLDataGLDatValid tbl
			)
		{
			List<IDbDataParameter> lstpara = new List<IDbDataParameter>();
			if(tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED){
				ILookup<string,string> lkdif = tbl.GetDiffFieldNames().ToLookup(it=>it);
				// As for GLDatTAT, UPDATED with no changed names falls through to the full update
				// and still rewrites every column.
				if(lkdif.Count >0){
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("UPDATE GLDatValid SET ");
					bool isFirst = true;
					lstpara.Add(dbdata.CreateParameter("@RID",tbl.RID));
					lstpara.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
					lstpara.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
					if(lkdif.Contains("Can")){
						lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("Can = @Can");
					}
					if(lkdif.Contains("ValidFlg")){
						lstpara.Add(dbdata.CreateParameterW("@ValidFlg",tbl.ValidFlg));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ValidFlg = @ValidFlg");
					}
					if(lkdif.Contains("ValidStaffID")){
						lstpara.Add(dbdata.CreateParameter("@ValidStaffID",tbl.ValidStaffID));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ValidStaffID = @ValidStaffID");
					}
					if(lkdif.Contains("ValidDTTM")){
						lstpara.Add(dbdata.CreateParameter("@ValidDTTM",tbl.ValidDTTM));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ValidDTTM = @ValidDTTM");
					}
					if(lkdif.Contains("ValidUpPC")){
						lstpara.Add(dbdata.CreateParameter("@ValidUpPC",tbl.ValidUpPC));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ValidUpPC = @ValidUpPC");
					}
					if(lkdif.Contains("ValidCom")){
						lstpara.Add(dbdata.CreateParameterW("@ValidCom",tbl.ValidCom));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ValidCom = @ValidCom");
					}
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpPC = @UpPC");
					lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpStaff = @UpStaff");
					// RID, ItemCD and Seq only locate the row; a changed ItemCD in the buffer is
					// matched against, not set.
					sbSql.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq");
					return dbdata.Execute(sbSql.ToString(),lstpara);
				}
			}
			lstpara.Add(dbdata.CreateParameter("@RID",tbl.RID));
			lstpara.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
			lstpara.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
			lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
			lstpara.Add(dbdata.CreateParameterW("@ValidFlg",tbl.ValidFlg));
			lstpara.Add(dbdata.CreateParameter("@ValidStaffID",tbl.ValidStaffID));
			lstpara.Add(dbdata.CreateParameter("@ValidDTTM",tbl.ValidDTTM));
			lstpara.Add(dbdata.CreateParameter("@ValidUpPC",tbl.ValidUpPC));
			lstpara.Add(dbdata.CreateParameterW("@ValidCom",tbl.ValidCom));
			lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
			return dbdata.Execute("UPDATE GLDatValid SET Can = @Can, ValidFlg = @ValidFlg, ValidStaffID = @ValidStaffID, ValidDTTM = @ValidDTTM, ValidUpPC = @ValidUpPC, ValidCom = @ValidCom, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq",lstpara);
		}
	
	
		/// <summary>
		/// Writes one GLDatWave row with the same key (RID, ItemCD, Seq) and the same two-path
		/// logic as UpdateRecordGLDatValid. The data columns are Can, WaveTyp, WaveSize, WaveRslt,
		/// AlbFitt and BFitt, and only Can and WaveTyp go through CreateParameterW.
		/// </summary>
		private static CLError UpdateRecordGLDatWave
			(
				CLDataDBData dbdata, 
				CLDataGLDatWave tbl
			)
		{
			List<IDbDataParameter> lstpara = new List<IDbDataParameter>();
			if(tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED){
				ILookup<string,string> lkdif = tbl.GetDiffFieldNames().ToLookup(it=>it);
				if(lkdif.Count >0){
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("UPDATE GLDatWave SET ");
					bool isFirst = true;
					lstpara.Add(dbdata.CreateParameter("@RID",tbl.RID));
					lstpara.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
					lstpara.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
					if(lkdif.Contains("Can")){
						lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("Can = @Can");
					}
					if(lkdif.Contains("WaveTyp")){
						lstpara.Add(dbdata.CreateParameterW("@WaveTyp",tbl.WaveTyp));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("WaveTyp = @WaveTyp");
					}
					if(lkdif.Contains("WaveSize")){
						lstpara.Add(dbdata.CreateParameter("@WaveSize",tbl.WaveSize));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("WaveSize = @WaveSize");
					}
					if(lkdif.Contains("WaveRslt")){
						lstpara.Add(dbdata.CreateParameter("@WaveRslt",tbl.WaveRslt));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("WaveRslt = @WaveRslt");
					}
					if(lkdif.Contains("AlbFitt")){
						lstpara.Add(dbdata.CreateParameter("@AlbFitt",tbl.AlbFitt));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AlbFitt = @AlbFitt");
					}
					if(lkdif.Contains("BFitt")){
						lstpara.Add(dbdata.CreateParameter("@BFitt",tbl.BFitt));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("BFitt = @BFitt");
					}
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					// The audit tail is identical in all ten statements in this file, so a change
					// to the wrap rule or to the audit columns has to be repeated in each of them.
					sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpPC = @UpPC");
					lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpStaff = @UpStaff");
					sbSql.Append(" WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq");
					return dbdata.Execute(sbSql.ToString(),lstpara);
				}
			}
			lstpara.Add(dbdata.CreateParameter("@RID",tbl.RID));
			lstpara.Add(dbdata.CreateParameterW("@ItemCD",tbl.ItemCD));
			lstpara.Add(dbdata.CreateParameter("@Seq",tbl.Seq));
			lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
			lstpara.Add(dbdata.CreateParameterW("@WaveTyp",tbl.WaveTyp));
			lstpara.Add(dbdata.CreateParameter("@WaveSize",tbl.WaveSize));
			lstpara.Add(dbdata.CreateParameter("@WaveRslt",tbl.WaveRslt));
			lstpara.Add(dbdata.CreateParameter("@AlbFitt",tbl.AlbFitt));
			lstpara.Add(dbdata.CreateParameter("@BFitt",tbl.BFitt));
			lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
			// Full path for GLDatWave: all six data columns are written from tbl even when only
			// some of them changed.
			return dbdata.Execute("UPDATE GLDatWave SET Can = @Can, WaveTyp = @WaveTyp, WaveSize = @WaveSize, WaveRslt = @WaveRslt, AlbFitt = @AlbFitt, BFitt = @BFitt, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq",lstpara);
		}
	
	
		/// <summary>
		/// Writes one GLMstAddCom row identified by AddComCD alone. The partial path sets the
		/// changed ones among Can, AddCom, AddComA, ReexmCom, ReexmAddComCD, ForeColID and
		/// BackColID, and the full path writes all seven. ForeColID and BackColID are the only data
		/// columns built with CreateParameter.
		/// </summary>
		private static CLError UpdateRecordGLMstAddCom
			(
				CLDataDBData dbdata, 
				CLDataGLMstAddCom tbl
			)
		{
			List<IDbDataParameter> lstpara = new List<IDbDataParameter>();
			if(tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED){
				ILookup<string,string> lkdif = tbl.GetDiffFieldNames().ToLookup(it=>it);
				if(lkdif.Count >0){
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("UPDATE GLMstAddCom SET ");
					bool isFirst = true;
					// AddComCD is the sole key, so it is added first and never appears in the SET
					// list; ReexmAddComCD is an ordinary data column here.
					lstpara.Add(dbdata.CreateParameterW("@AddComCD",tbl.AddComCD));
					if(lkdif.Contains("Can")){
						lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("Can = @Can");
					}
					if(lkdif.Contains("AddCom")){
						lstpara.Add(dbdata.CreateParameterW("@AddCom",tbl.AddCom));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AddCom = @AddCom");
					}
					if(lkdif.Contains("AddComA")){
						lstpara.Add(dbdata.CreateParameterW("@AddComA",tbl.AddComA));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AddComA = @AddComA");
					}
					if(lkdif.Contains("ReexmCom")){
						lstpara.Add(dbdata.CreateParameterW("@ReexmCom",tbl.ReexmCom));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ReexmCom = @ReexmCom");
					}
					if(lkdif.Contains("ReexmAddComCD")){
						lstpara.Add(dbdata.CreateParameterW("@ReexmAddComCD",tbl.ReexmAddComCD));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ReexmAddComCD = @ReexmAddComCD");
					}
					if(lkdif.Contains("ForeColID")){
						lstpara.Add(dbdata.CreateParameter("@ForeColID",tbl.ForeColID));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("ForeColID = @ForeColID");
					}
					if(lkdif.Contains("BackColID")){
						lstpara.Add(dbdata.CreateParameter("@BackColID",tbl.BackColID));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("BackColID = @BackColID");
					}
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpPC = @UpPC");
					lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpStaff = @UpStaff");
					// The single-column WHERE means only rows with this AddComCD are affected.
					sbSql.Append(" WHERE AddComCD = @AddComCD");
					return dbdata.Execute(sbSql.ToString(),lstpara);
				}
			}
			lstpara.Add(dbdata.CreateParameterW("@AddComCD",tbl.AddComCD));
			lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
			lstpara.Add(dbdata.CreateParameterW("@AddCom",tbl.AddCom));
			lstpara.Add(dbdata.CreateParameterW("@AddComA",tbl.AddComA));
			lstpara.Add(dbdata.CreateParameterW("@ReexmCom",tbl.ReexmCom));
			lstpara.Add(dbdata.CreateParameterW("@ReexmAddComCD",tbl.ReexmAddComCD));
			lstpara.Add(dbdata.CreateParameter("@ForeColID",tbl.ForeColID));
			lstpara.Add(dbdata.CreateParameter("@BackColID",tbl.BackColID));
			lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
			// Full path: all seven data columns and the four audit columns are rewritten, with
			// AddComCD used only to find the row.
			return dbdata.Execute("UPDATE GLMstAddCom SET Can = @Can, AddCom = @AddCom, AddComA = @AddComA, ReexmCom = @ReexmCom, ReexmAddComCD = @ReexmAddComCD, ForeColID = @ForeColID, BackColID = @BackColID, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AddComCD = @AddComCD",lstpara);
		}
	
	
		/// <summary>
		/// Writes one GLMstAddComGr row keyed by AddComGrCD and InpKey. Unlike in GLMstAddCom,
		/// AddComCD is a data column here and either path can change it; the other data columns are
		/// Can, AddComGrNM and PermitFlg.
		/// </summary>
		private static CLError UpdateRecordGLMstAddComGr
			(
				CLDataDBData dbdata, 
				CLDataGLMstAddComGr tbl
			)
		{
			List<IDbDataParameter> lstpara = new List<IDbDataParameter>();
			if(tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED){
				ILookup<string,string> lkdif = tbl.GetDiffFieldNames().ToLookup(it=>it);
				if(lkdif.Count >0){
					StringBuilder sbSql = new StringBuilder();
					sbSql.Append("UPDATE GLMstAddComGr SET ");
					bool isFirst = true;
					// AddComGrCD uses CreateParameter and InpKey uses CreateParameterW, and both
					// the partial and full paths keep that pairing.
					lstpara.Add(dbdata.CreateParameter("@AddComGrCD",tbl.AddComGrCD));
					lstpara.Add(dbdata.CreateParameterW("@InpKey",tbl.InpKey));
					if(lkdif.Contains("Can")){
						lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("Can = @Can");
					}
					if(lkdif.Contains("AddComGrNM")){
						lstpara.Add(dbdata.CreateParameterW("@AddComGrNM",tbl.AddComGrNM));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AddComGrNM = @AddComGrNM");
					}
					if(lkdif.Contains("PermitFlg")){
						lstpara.Add(dbdata.CreateParameterW("@PermitFlg",tbl.PermitFlg));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("PermitFlg = @PermitFlg");
					}
					// AddComCD is written like any other column when it appears in the change
					// list, since it is not part of this table's WHERE clause.
					if(lkdif.Contains("AddComCD")){
						lstpara.Add(dbdata.CreateParameterW("@AddComCD",tbl.AddComCD));
						if(!isFirst){
							sbSql.Append(", ");
						}
						isFirst = false;
						sbSql.Append("AddComCD = @AddComCD");
					}
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpDTTM = CURRENT_TIMESTAMP");
					lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpPC = @UpPC");
					lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
					if(!isFirst){
						sbSql.Append(", ");
					}
					isFirst = false;
					sbSql.Append("UpStaff = @UpStaff");
					// Both key columns must match, so rows sharing AddComGrCD but with another
					// InpKey are left alone.
					sbSql.Append(" WHERE AddComGrCD = @AddComGrCD AND InpKey = @InpKey");
					return dbdata.Execute(sbSql.ToString(),lstpara);
				}
			}
			lstpara.Add(dbdata.CreateParameter("@AddComGrCD",tbl.AddComGrCD));
			lstpara.Add(dbdata.CreateParameterW("@InpKey",tbl.InpKey));
			lstpara.Add(dbdata.CreateParameterW("@Can",tbl.Can));
			lstpara.Add(dbdata.CreateParameterW("@AddComGrNM",tbl.AddComGrNM));
			lstpara.Add(dbdata.CreateParameterW("@PermitFlg",tbl.PermitFlg));
			lstpara.Add(dbdata.CreateParameterW("@AddComCD",tbl.AddComCD));
			lstpara.Add(dbdata.CreateParameter("@UpPC",CLAPF.Instance.SysDefDeviceDeviceIDInt));
			lstpara.Add(dbdata.CreateParameter("@UpStaff",CLTrzCmdIO.GetCurrentStaffID()));
			// Full path: Can, AddComGrNM, PermitFlg and AddComCD are all rewritten from tbl, along
			// with the four audit columns.
			return dbdata.Execute("UPDATE GLMstAddComGr SET Can = @Can, AddComGrNM = @AddComGrNM, PermitFlg = @PermitFlg, AddComCD = @AddComCD, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AddComGrCD = @AddComGrCD AND InpKey = @InpKey",lstpara);
		}
	}
}
