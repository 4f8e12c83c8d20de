/*
 * Turns an edited in-memory record of SysDef, SysDefDevice or SysDefDeviceApp into one
 * parameterized UPDATE statement, runs it through the passed CLDataDBData and returns the CLError
 * that Execute gives back. The three methods share no state. Each one builds its own parameter
 * list, adds the key parameters its WHERE clause needs, and then adds SET clauses either from the
 * record's changed-field names or for every data column. Data values always travel as parameters,
 * while UpSeq and UpDTTM are computed inside the SQL itself. Only an UPDATE is issued, so a record
 * whose key values match no stored row creates nothing.
 */
namespace Talnovan.LRP.Trz {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Talnovan.LRP.Core;
    using Talnovan.LRP.DB;
    using Talnovan.LRP.Log;

    /// <summary>
    /// Writes edited rows back to the SysDef, SysDefDevice and SysDefDeviceApp tables. Each method
    /// has two paths. A record in UPDATED state with at least one changed field name gets an UPDATE
    /// listing only those columns. Any other record, or an edited one that reports no differences,
    /// gets an UPDATE that rewrites every column. Both paths always bump UpSeq and stamp UpDTTM,
    /// UpPC and UpStaff, so even an empty edit leaves a trace of who saved it and when.
    /// </summary>
    internal partial class CLTrzUpAnyTblUtil {
        /// <summary>
        /// Updates one SysDef row identified by the five-part key DeviceID, AppID, ParamID, Seq and
        /// SYS. The key columns never appear in any SET list. Only Can, Category, Setting, Owner,
        /// ParamNM and Description can be written, plus the four stamp columns.
        /// </summary>
        private static CLError UpdateRecordSysDef(CLDataDBData dbdata , CLDataSysDef tbl ) {
    			// Both paths add parameters to this list, and every name added must match a
    			// placeholder in the SQL text the same path builds.
    			List<global::System.Data.IDbDataParameter> listDataParameter = new List<global::System.Data.IDbDataParameter>();
    			// Only UPDATED state uses the changed-field list. Records in any other buffer state
    			// always take the full update.
    			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED ) {
    				// The query only passes names through. It is deferred, so the sequence
    				// returned by GetDiffFieldNames is enumerated when ToLookup runs on the next
    				// line.
    				var listFieldName = from it in tbl.GetDiffFieldNames() select it;
    				
    				// ToLookup groups equal names, so a name reported twice still yields one SET
    				// clause. Contains below uses the default string comparer, which is exact and
    				// case-sensitive, so "can" would not select the Can column.
    				var dicFieldName = listFieldName.ToLookup(it => it);
    				
    				// Count is the number of distinct names. Zero falls through to the full update
    				// instead of building a statement here.
    				if (dicFieldName.Count > 0) {
    
    					StringBuilder sbSql = new StringBuilder();
    					
    					// The statement is built piece by piece because its SET list depends on
    					// which names were reported, while the key and stamp parts stay fixed.
    					sbSql.Append("UPDATE SysDef SET "); 
    					
    					// Tracks whether a SET clause has been written yet, so a comma goes before
    					// every clause except the first. For example, with Category and Owner
    					// changed the text grows "Category = @Category" and then ", Owner =
    					// @Owner".
    					bool isFirst = true; 
    					
    					// All five key parameters are added unconditionally, because the WHERE
    					// clause appended at the end references all of them even when only one
    					// column changed.
    					listDataParameter.Add(dbdata.CreateParameter("@" + "DeviceID", tbl.DeviceID) );
    					listDataParameter.Add(dbdata.CreateParameterW("@" + "AppID", tbl.AppID) );
    					listDataParameter.Add(dbdata.CreateParameterW("@" + "ParamID", tbl.ParamID) );
    					listDataParameter.Add(dbdata.CreateParameter("@" + "Seq", tbl.Seq) );
    					listDataParameter.Add(dbdata.CreateParameter("@" + "SYS", tbl.SYS) );
    					
    					// Each block below repeats one pattern: add the parameter, write a
    					// separator if needed, then write the assignment. The blocks run in a
    					// fixed column order, so the SET list follows this order and not the order
    					// in which GetDiffFieldNames returned names.
    					if (dicFieldName.Contains( "Can" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Can", tbl.Can) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						// Clearing isFirst after the separator check gives the first matched
    						// column no comma and every later one a comma.
    						isFirst = false;
    						sbSql.Append("Can = @Can");
    					}
    					if (dicFieldName.Contains( "Category" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Category", tbl.Category) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Category = @Category");
    					}
    					if (dicFieldName.Contains( "Setting" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Setting", tbl.Setting) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Setting = @Setting");
    					}
    					if (dicFieldName.Contains( "Owner" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Owner", tbl.Owner) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Owner = @Owner");
    					}
    					if (dicFieldName.Contains( "ParamNM" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "ParamNM", tbl.ParamNM) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("ParamNM = @ParamNM");
    					}
    					if (dicFieldName.Contains( "Description" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Description", tbl.Description) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Description = @Description");
    					}
    					// The stamp columns follow whatever data columns matched. If none of the
    					// reported names matched a column here, isFirst is still true, no leading
    					// comma is written, and the statement updates only the stamp columns.
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						// UpSeq counts saves and wraps around. 5 becomes 6 and 32766 becomes
    						// 32767, while 32767 or anything larger becomes 0. The database reads
    						// and writes the value in the same statement, so no earlier read of
    						// the row is needed.
    						sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"); 
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						// The time comes from the database server's CURRENT_TIMESTAMP, not
    						// from the client clock.
    						sbSql.Append("UpDTTM = CURRENT_TIMESTAMP"); 
    					// UpPC is filled from CLAPF.Instance.SysDefDeviceDeviceIDInt, read at the
    					// moment of this call.
    					listDataParameter.Add(dbdata.CreateParameter("@" + "UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpPC = @" + "UpPC"); 
    					// UpStaff comes from CLTrzCmdIO.GetCurrentStaffID(), which is evaluated on
    					// each call and not cached here.
    					listDataParameter.Add(dbdata.CreateParameter("@" + "UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpStaff = @" + "UpStaff"); 
    					// The row is chosen by exact match on all five key columns. If the
    					// buffer's key values match no stored row, nothing is changed.
    					sbSql.Append(" WHERE DeviceID = @DeviceID AND AppID = @AppID AND ParamID = @ParamID AND Seq = @Seq AND SYS = @SYS"); 
    
    					// The CLError from Execute is returned unchanged, and the full-update code
    					// below is not reached.
    					return dbdata.Execute(sbSql.ToString(), listDataParameter) ;
    				}
    			}
    
    			// Full-update path. It is reached when the record is not in UPDATED state, or when it
    			// is in UPDATED state but reported no changed fields. Every non-key column is
    			// overwritten with the buffer's current value, whether or not it changed.
    			listDataParameter.Add( dbdata.CreateParameter( "@DeviceID" , tbl.DeviceID) ) ;
    			// AppID and ParamID use CreateParameterW, while DeviceID, Seq and SYS use
    			// CreateParameter, the same choice as in the changed-field path. A new column
    			// should use the same factory in both paths.
    			listDataParameter.Add( dbdata.CreateParameterW( "@AppID" , tbl.AppID) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@ParamID" , tbl.ParamID) ) ;
    			listDataParameter.Add( dbdata.CreateParameter( "@Seq" , tbl.Seq) ) ;
    			// SYS is bound only for the WHERE clause and is never assigned in SET.
    			listDataParameter.Add( dbdata.CreateParameter( "@SYS" , tbl.SYS) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Can" , tbl.Can) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Category" , tbl.Category) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Setting" , tbl.Setting) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Owner" , tbl.Owner) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@ParamNM" , tbl.ParamNM) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Description" , tbl.Description) ) ;
    			// UpPC and UpStaff come from the same sources as in the changed-field path, so
    			// both paths stamp a row the same way.
    			listDataParameter.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) ) ;
    
    			// Each placeholder in this text needs a matching parameter above. Adding a column
    			// means adding a parameter, an assignment here and a matching block in the
    			// changed-field branch.
    			return dbdata.Execute("UPDATE SysDef SET Can = @Can, Category = @Category, Setting = @Setting, Owner = @Owner, ParamNM = @ParamNM, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DeviceID = @DeviceID AND AppID = @AppID AND ParamID = @ParamID AND Seq = @Seq AND SYS = @SYS", listDataParameter) ;
        }
		/// <summary>
		/// Updates one SysDefDevice row keyed only by DeviceID, using the same two-path scheme as
		/// SysDef. Can through Rsv1 are the columns that can appear in the SET list.
		/// </summary>
		private static CLError UpdateRecordSysDefDevice(CLDataDBData dbdata , CLDataSysDefDevice tbl ) {
    			List<global::System.Data.IDbDataParameter> listDataParameter = new List<global::System.Data.IDbDataParameter>();
    			// Only UPDATED state uses the changed-field list, as in the SysDef method.
    			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED ) {
    				// Deferred as in the SysDef method, so the names are enumerated once, when
    				// ToLookup runs.
    				var listFieldName = from it in tbl.GetDiffFieldNames() select it;
    				
    				var dicFieldName = listFieldName.ToLookup(it => it);
    				
    				// An empty set of changed names drops through to the full update at the end of
    				// the method.
    				if (dicFieldName.Count > 0) {
    
    					StringBuilder sbSql = new StringBuilder();
    					
    					sbSql.Append("UPDATE SysDefDevice SET "); 
    					
    					bool isFirst = true; 
    					
    					// DeviceID is the only key, so it is the only parameter added before the
    					// changed columns.
    					listDataParameter.Add(dbdata.CreateParameter("@" + "DeviceID", tbl.DeviceID) );
    					
    					// Columns are checked in the same order in which the full-update statement
    					// lists them, from Can to Rsv1.
    					if (dicFieldName.Contains( "Can" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Can", tbl.Can) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Can = @Can");
    					}
    					if (dicFieldName.Contains( "DeviceNM" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceNM", tbl.DeviceNM) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceNM = @DeviceNM");
    					}
    					if (dicFieldName.Contains( "DeviceTyp" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceTyp", tbl.DeviceTyp) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceTyp = @DeviceTyp");
    					}
    					if (dicFieldName.Contains( "FacilitiesCD" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "FacilitiesCD", tbl.FacilitiesCD) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("FacilitiesCD = @FacilitiesCD");
    					}
    					if (dicFieldName.Contains( "NetBIOS" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "NetBIOS", tbl.NetBIOS) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("NetBIOS = @NetBIOS");
    					}
    					if (dicFieldName.Contains( "IPAddress" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "IPAddress", tbl.IPAddress) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("IPAddress = @IPAddress");
    					}
    					if (dicFieldName.Contains( "SubNetMask" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "SubNetMask", tbl.SubNetMask) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("SubNetMask = @SubNetMask");
    					}
    					if (dicFieldName.Contains( "DefGateWay" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DefGateWay", tbl.DefGateWay) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefGateWay = @DefGateWay");
    					}
    					if (dicFieldName.Contains( "IPAddressEx" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "IPAddressEx", tbl.IPAddressEx) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("IPAddressEx = @IPAddressEx");
    					}
    					if (dicFieldName.Contains( "SubNetMaskEx" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "SubNetMaskEx", tbl.SubNetMaskEx) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("SubNetMaskEx = @SubNetMaskEx");
    					}
    					if (dicFieldName.Contains( "DefGateWayEx" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DefGateWayEx", tbl.DefGateWayEx) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefGateWayEx = @DefGateWayEx");
    					}
    					if (dicFieldName.Contains( "Maker" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Maker", tbl.Maker) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Maker = @Maker");
    					}
    					if (dicFieldName.Contains( "Model" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Model", tbl.Model) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Model = @Model");
    					}
    					if (dicFieldName.Contains( "Serial" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Serial", tbl.Serial) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Serial = @Serial");
    					}
    					if (dicFieldName.Contains( "Spot" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Spot", tbl.Spot) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Spot = @Spot");
    					}
    					if (dicFieldName.Contains( "OpxCD" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "OpxCD", tbl.OpxCD) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("OpxCD = @OpxCD");
    					}
    					if (dicFieldName.Contains( "DefContGrCD" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DefContGrCD", tbl.DefContGrCD) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefContGrCD = @DefContGrCD");
    					}
    					// DefLblID, DefWSListPrnID, DefListPrnID, DefQCListPrnID and MenuID are
    					// created with CreateParameter, not CreateParameterW, both here and in the
    					// full update. If the factory for one of them changes, it must change in
    					// both places.
    					if (dicFieldName.Contains( "DefLblID" )) {
    						listDataParameter.Add(dbdata.CreateParameter("@" + "DefLblID", tbl.DefLblID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefLblID = @DefLblID");
    					}
    					if (dicFieldName.Contains( "PrnSetting" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "PrnSetting", tbl.PrnSetting) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("PrnSetting = @PrnSetting");
    					}
    					if (dicFieldName.Contains( "DefWSListPrnID" )) {
    						listDataParameter.Add(dbdata.CreateParameter("@" + "DefWSListPrnID", tbl.DefWSListPrnID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefWSListPrnID = @DefWSListPrnID");
    					}
    					if (dicFieldName.Contains( "DefListPrnID" )) {
    						listDataParameter.Add(dbdata.CreateParameter("@" + "DefListPrnID", tbl.DefListPrnID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefListPrnID = @DefListPrnID");
    					}
    					if (dicFieldName.Contains( "DefQCListPrnID" )) {
    						listDataParameter.Add(dbdata.CreateParameter("@" + "DefQCListPrnID", tbl.DefQCListPrnID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DefQCListPrnID = @DefQCListPrnID");
    					}
    					if (dicFieldName.Contains( "MenuID" )) {
    						listDataParameter.Add(dbdata.CreateParameter("@" + "MenuID", tbl.MenuID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("MenuID = @MenuID");
    					}
    					if (dicFieldName.Contains( "ACID" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "ACID", tbl.ACID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("ACID = @ACID");
    					}
    					if (dicFieldName.Contains( "DeviceEx1" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceEx1", tbl.DeviceEx1) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceEx1 = @DeviceEx1");
    					}
    					if (dicFieldName.Contains( "DeviceEx2" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceEx2", tbl.DeviceEx2) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceEx2 = @DeviceEx2");
    					}
    					if (dicFieldName.Contains( "DeviceEx3" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceEx3", tbl.DeviceEx3) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceEx3 = @DeviceEx3");
    					}
    					if (dicFieldName.Contains( "DeviceEx4" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceEx4", tbl.DeviceEx4) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceEx4 = @DeviceEx4");
    					}
    					if (dicFieldName.Contains( "DeviceEx5" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "DeviceEx5", tbl.DeviceEx5) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("DeviceEx5 = @DeviceEx5");
    					}
    					if (dicFieldName.Contains( "Description" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Description", tbl.Description) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Description = @Description");
    					}
    					// Rsv1 is the last checked column. Any reported name not checked in these
    					// blocks adds no SET clause.
    					if (dicFieldName.Contains( "Rsv1" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Rsv1", tbl.Rsv1) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Rsv1 = @Rsv1");
    					}
    					// The stamp sequence is the same as in SysDef. When no reported name
    					// matched, the SET clause begins directly with UpSeq.
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						// Wraps to 0 once the stored value is 32767 or more, the same as in
    						// SysDef.
    						sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"); 
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpDTTM = CURRENT_TIMESTAMP"); 
    					listDataParameter.Add(dbdata.CreateParameter("@" + "UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpPC = @" + "UpPC"); 
    					listDataParameter.Add(dbdata.CreateParameter("@" + "UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpStaff = @" + "UpStaff"); 
    					// DeviceID alone selects the row.
    					sbSql.Append(" WHERE DeviceID = @DeviceID"); 
    
    					return dbdata.Execute(sbSql.ToString(), listDataParameter) ;
    				}
    			}
    
    			// The full update binds the key, all thirty-one data columns and the two stamp
    			// values, thirty-four parameters in all.
    			listDataParameter.Add( dbdata.CreateParameter( "@DeviceID" , tbl.DeviceID) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Can" , tbl.Can) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceNM" , tbl.DeviceNM) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceTyp" , tbl.DeviceTyp) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@FacilitiesCD" , tbl.FacilitiesCD) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@NetBIOS" , tbl.NetBIOS) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@IPAddress" , tbl.IPAddress) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@SubNetMask" , tbl.SubNetMask) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DefGateWay" , tbl.DefGateWay) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@IPAddressEx" , tbl.IPAddressEx) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@SubNetMaskEx" , tbl.SubNetMaskEx) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DefGateWayEx" , tbl.DefGateWayEx) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Maker" , tbl.Maker) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Model" , tbl.Model) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Serial" , tbl.Serial) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Spot" , tbl.Spot) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@OpxCD" , tbl.OpxCD) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DefContGrCD" , tbl.DefContGrCD) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@DefLblID", tbl.DefLblID) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@PrnSetting" , tbl.PrnSetting) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@DefWSListPrnID", tbl.DefWSListPrnID) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@DefListPrnID", tbl.DefListPrnID) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@DefQCListPrnID", tbl.DefQCListPrnID) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@MenuID", tbl.MenuID) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@ACID" , tbl.ACID) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceEx1" , tbl.DeviceEx1) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceEx2" , tbl.DeviceEx2) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceEx3" , tbl.DeviceEx3) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceEx4" , tbl.DeviceEx4) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@DeviceEx5" , tbl.DeviceEx5) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Description" , tbl.Description) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Rsv1" , tbl.Rsv1) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) ) ;
    
    			// Each @name here has a matching parameter above. Adding a column means editing
    			// this string, the parameter list and the changed-field branch together.
    			return dbdata.Execute("UPDATE SysDefDevice SET Can = @Can, DeviceNM = @DeviceNM, DeviceTyp = @DeviceTyp, FacilitiesCD = @FacilitiesCD, NetBIOS = @NetBIOS, IPAddress = @IPAddress, SubNetMask = @SubNetMask, DefGateWay = @DefGateWay, IPAddressEx = @IPAddressEx, SubNetMaskEx = @SubNetMaskEx, DefGateWayEx = @DefGateWayEx, Maker = @Maker, Model = @Model, Serial = @Serial, Spot = @Spot, OpxCD = @OpxCD, DefContGrCD = @DefContGrCD, DefLblID = @DefLblID, PrnSetting = @PrnSetting, DefWSListPrnID = @DefWSListPrnID, DefListPrnID = @DefListPrnID, DefQCListPrnID = @DefQCListPrnID, MenuID = @MenuID, ACID = @ACID, DeviceEx1 = @DeviceEx1, DeviceEx2 = @DeviceEx2, DeviceEx3 = @DeviceEx3, DeviceEx4 = @DeviceEx4, DeviceEx5 = @DeviceEx5, Description = @Description, Rsv1 = @Rsv1, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DeviceID = @DeviceID", listDataParameter) ;
        }
		/// <summary>
		/// Updates one SysDefDeviceApp row keyed by DeviceID and Seq. Unlike in SysDef, AppID is an
		/// ordinary data column here, so either path can change it while the key stays fixed.
		/// </summary>
		private static CLError UpdateRecordSysDefDeviceApp(CLDataDBData dbdata , CLDataSysDefDeviceApp tbl ) {
    			List<global::System.Data.IDbDataParameter> listDataParameter = new List<global::System.Data.IDbDataParameter>();
    			// Only UPDATED state uses the changed-field list, as in the SysDef method.
    			if (tbl.GetCurrentDataState() == CLDataBuffBase.enDataBuffState.UPDATED ) {
    				// Deferred as in the SysDef method and enumerated once by ToLookup.
    				var listFieldName = from it in tbl.GetDiffFieldNames() select it;
    				
    				var dicFieldName = listFieldName.ToLookup(it => it);
    				
    				// No changed names means the full update at the end of the method runs
    				// instead.
    				if (dicFieldName.Count > 0) {
    
    					StringBuilder sbSql = new StringBuilder();
    					
    					sbSql.Append("UPDATE SysDefDeviceApp SET "); 
    					
    					bool isFirst = true; 
    					
    					// Both key parameters are always needed by the WHERE clause appended at
    					// the end.
    					listDataParameter.Add(dbdata.CreateParameter("@" + "DeviceID", tbl.DeviceID) );
    					listDataParameter.Add(dbdata.CreateParameter("@" + "Seq", tbl.Seq) );
    					
    					if (dicFieldName.Contains( "Can" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Can", tbl.Can) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Can = @Can");
    					}
    					if (dicFieldName.Contains( "AppID" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "AppID", tbl.AppID) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("AppID = @AppID");
    					}
    					if (dicFieldName.Contains( "Exec" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Exec", tbl.Exec) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						// Exec is written in square brackets because EXEC is a reserved word
    						// in T-SQL. The parameter name @Exec needs no quoting.
    						sbSql.Append("[Exec] = @Exec");
    					}
    					if (dicFieldName.Contains( "CmdLine" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "CmdLine", tbl.CmdLine) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("CmdLine = @CmdLine");
    					}
    					// Timer, ExecDT and ExecTM are bound with CreateParameterW like the other
    					// data columns of this table. Only DeviceID and Seq use CreateParameter.
    					if (dicFieldName.Contains( "Timer" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Timer", tbl.Timer) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Timer = @Timer");
    					}
    					if (dicFieldName.Contains( "ExecDT" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "ExecDT", tbl.ExecDT) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("ExecDT = @ExecDT");
    					}
    					if (dicFieldName.Contains( "ExecTM" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "ExecTM", tbl.ExecTM) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("ExecTM = @ExecTM");
    					}
    					if (dicFieldName.Contains( "ParamNM" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "ParamNM", tbl.ParamNM) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("ParamNM = @ParamNM");
    					}
    					if (dicFieldName.Contains( "Description" )) {
    						listDataParameter.Add(dbdata.CreateParameterW("@" + "Description", tbl.Description) );
    						if (!isFirst) {
    							sbSql.Append(", "); 
    						}
    						isFirst = false;
    						sbSql.Append("Description = @Description");
    					}
    					// The stamp columns follow the data columns. If no reported name matched,
    					// no comma comes before UpSeq.
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						// Same wrap rule as the other tables: the counter returns to 0 once it
    						// is 32767 or more.
    						sbSql.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END"); 
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpDTTM = CURRENT_TIMESTAMP"); 
    					// Same UpPC and UpStaff sources as in the other two methods.
    					listDataParameter.Add(dbdata.CreateParameter("@" + "UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) );
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpPC = @" + "UpPC"); 
    					listDataParameter.Add(dbdata.CreateParameter("@" + "UpStaff", CLTrzCmdIO.GetCurrentStaffID()) );
    					if (!isFirst) {
    						sbSql.Append(", "); 
    					}
    					isFirst = false;
    						sbSql.Append("UpStaff = @" + "UpStaff"); 
    					// Both key columns must match, and AppID plays no part in choosing the
    					// row.
    					sbSql.Append(" WHERE DeviceID = @DeviceID AND Seq = @Seq"); 
    
    					// Returns the Execute result directly, so the full update below does not
    					// also run.
    					return dbdata.Execute(sbSql.ToString(), listDataParameter) ;
    				}
    			}
    
    			// Key parameters come first, then the nine data columns and the two stamp values.
    			listDataParameter.Add( dbdata.CreateParameter( "@DeviceID" , tbl.DeviceID) ) ;
    			listDataParameter.Add( dbdata.CreateParameter( "@Seq" , tbl.Seq) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Can" , tbl.Can) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@AppID" , tbl.AppID) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Exec" , tbl.Exec) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@CmdLine" , tbl.CmdLine) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Timer" , tbl.Timer) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@ExecDT" , tbl.ExecDT) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@ExecTM" , tbl.ExecTM) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@ParamNM" , tbl.ParamNM) ) ;
    			listDataParameter.Add( dbdata.CreateParameterW( "@Description" , tbl.Description) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt) ) ;
    			listDataParameter.Add( dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()) ) ;
    
    			// [Exec] is bracketed here as well. Changing the column list means keeping this
    			// string, the parameters above and the changed-field branch in step.
    			return dbdata.Execute("UPDATE SysDefDeviceApp SET Can = @Can, AppID = @AppID, [Exec] = @Exec, CmdLine = @CmdLine, Timer = @Timer, ExecDT = @ExecDT, ExecTM = @ExecTM, ParamNM = @ParamNM, Description = @Description, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE DeviceID = @DeviceID AND Seq = @Seq", listDataParameter) ;
        }
    }
}
