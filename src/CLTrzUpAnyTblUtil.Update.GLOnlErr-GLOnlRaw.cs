/*
 * Writes changed record objects back to two tables, GLOnlErr and GLOnlRaw, as parameterised UPDATE
 * statements, one method per table. Each method first checks whether the record reports the
 * UPDATED state and lists at least one changed field. If so, it builds a SET clause naming only
 * those changed columns, adding a matching parameter for each one. Otherwise it runs one fixed
 * statement that writes every data column. Both paths also advance UpSeq, stamp UpDTTM and record
 * the device and staff IDs, then return the CLError from dbdata.Execute unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

namespace Talnovan.LRP.Trz {
    internal partial class CLTrzUpAnyTblUtil {
        /// <summary>
        /// Updates the GLOnlErr row whose ID equals tbl.ID. Every value reaches the SQL through a
        /// parameter in paramlist; only column names and fixed expressions are written into the
        /// statement text, so the text stays a fixed set of fragments whatever the record holds.
        /// </summary>
        private static CLError UpdateRecordGLOnlErr(CLDataDBData dbdata, CLDataGLOnlErr tbl) {
            List<IDbDataParameter> paramlist = new List<IDbDataParameter>();

            // Any state other than UPDATED, such as a record without change tracking, skips to
            // the full update that writes every column.
            if (tbl.GetCurrentDataState() == CLDataGLOnlErr.enDataBuffState.UPDATED) {
                // ToLookup groups the changed-field names by themselves, so a name listed twice
                // still produces one assignment, and Count is the number of distinct names rather
                // than the raw list length.
                var diffList = tbl.GetDiffFieldNames().ToLookup(it => it);

                // An UPDATED record with no changed names gets no partial statement; it falls
                // through to the full update below, which rewrites all 19 data columns with the
                // record's current values.
                if (diffList.Count > 0) {
                    var updateSQL = new System.Text.StringBuilder();
                    
                    updateSQL.Append("UPDATE GLOnlErr SET ");

                    // isFirstUpd decides whether a ", " separator is needed, so the SET list never
                    // starts with a comma. If only ErrLv and Msg changed, the text becomes "ErrLv
                    // = @ErrLv, Msg = @Msg, UpSeq = ...".
                    bool isFirstUpd = true;

                    // @ID is added before any column check because the WHERE clause appended at
                    // the end always needs it. ID never appears in the SET list, so this method
                    // cannot change a row's ID.
                    paramlist.Add(dbdata.CreateParameter("@ID", tbl.ID));

                    // Each block adds its parameter only when it also adds the matching
                    // assignment, so paramlist holds exactly the names the SQL text uses. A
                    // changed name that matches none of these blocks only counts toward
                    // diffList.Count. A new column must be added here and also to the full
                    // statement at the end of the method.
                    if (diffList.Contains("WSCD")) {
                        paramlist.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("WSCD = @WSCD");
                    }

                    if (diffList.Contains("AnaCD")) {
                        paramlist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("AnaCD = @AnaCD");
                    }

                    if (diffList.Contains("AnaSeq")) {
                        paramlist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("AnaSeq = @AnaSeq");
                    }

                    // The blocks run in a fixed order, so the SET list follows this order rather
                    // than the order GetDiffFieldNames returns.
                    if (diffList.Contains("OnlErrDTTM")) {
                        paramlist.Add(dbdata.CreateParameter("@OnlErrDTTM", tbl.OnlErrDTTM));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("OnlErrDTTM = @OnlErrDTTM");
                    }

                    if (diffList.Contains("ErrTyp")) {
                        paramlist.Add(dbdata.CreateParameterW("@ErrTyp", tbl.ErrTyp));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("ErrTyp = @ErrTyp");
                    }

                    if (diffList.Contains("ErrKey")) {
                        paramlist.Add(dbdata.CreateParameterW("@ErrKey", tbl.ErrKey));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("ErrKey = @ErrKey");
                    }

                    if (diffList.Contains("ErrLv")) {
                        paramlist.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("ErrLv = @ErrLv");
                    }

                    if (diffList.Contains("MatKey")) {
                        paramlist.Add(dbdata.CreateParameterW("@MatKey", tbl.MatKey));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatKey = @MatKey");
                    }

                    if (diffList.Contains("Confflg")) {
                        paramlist.Add(dbdata.CreateParameterW("@Confflg", tbl.Confflg));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("Confflg = @Confflg");
                    }

                    // Some columns are created with CreateParameter and others with
                    // CreateParameterW; keep each column's choice the same in the full-update list
                    // further down, so both paths bind it the same way.
                    if (diffList.Contains("ConfPC")) {
                        paramlist.Add(dbdata.CreateParameter("@ConfPC", tbl.ConfPC));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("ConfPC = @ConfPC");
                    }

                    if (diffList.Contains("ConfStaff")) {
                        paramlist.Add(dbdata.CreateParameter("@ConfStaff", tbl.ConfStaff));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("ConfStaff = @ConfStaff");
                    }

                    if (diffList.Contains("MatFlg")) {
                        paramlist.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatFlg = @MatFlg");
                    }

                    if (diffList.Contains("MatPC")) {
                        paramlist.Add(dbdata.CreateParameter("@MatPC", tbl.MatPC));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatPC = @MatPC");
                    }

                    if (diffList.Contains("MatStaff")) {
                        paramlist.Add(dbdata.CreateParameter("@MatStaff", tbl.MatStaff));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatStaff = @MatStaff");
                    }

                    if (diffList.Contains("RcvDT")) {
                        paramlist.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RcvDT = @RcvDT");
                    }

                    if (diffList.Contains("RcvSeq")) {
                        paramlist.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RcvSeq = @RcvSeq");
                    }

                    if (diffList.Contains("Msg")) {
                        paramlist.Add(dbdata.CreateParameterW("@Msg", tbl.Msg));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("Msg = @Msg");
                    }

                    if (diffList.Contains("KeyAddInf")) {
                        paramlist.Add(dbdata.CreateParameterW("@KeyAddInf", tbl.KeyAddInf));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("KeyAddInf = @KeyAddInf");
                    }

                    if (diffList.Contains("Snd")) {
                        paramlist.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("Snd = @Snd");
                    }

                    // The audit assignments are appended whatever changed. isFirstUpd can still be
                    // true here if no changed name matched a column block; the statement then
                    // starts directly with the UpSeq assignment and updates only the audit
                    // columns.
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    // UpSeq is computed on the server from its stored value: 5 becomes 6, 32766
                    // becomes 32767, and 32767 or anything above it resets to 0. Any UPDATE that
                    // reaches this line therefore changes UpSeq, even if no data column changed.
                    updateSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    // UpDTTM takes the database server's CURRENT_TIMESTAMP, not a client-side
                    // time, and needs no parameter.
                    updateSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

                    // UpPC and UpStaff come from the application's device ID and the current staff
                    // ID at call time, not from tbl, so the same record saved from another device
                    // or by another user records different values.
                    paramlist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    updateSQL.Append("UpPC = @UpPC");

                    paramlist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    updateSQL.Append("UpStaff = @UpStaff");

                    // The WHERE clause goes on last, with a leading space, after the SET list is
                    // complete; it limits the statement to the row matching @ID.
                    updateSQL.Append(" WHERE ID = @ID");

                    // The CLError from Execute is returned as is; this method does not check how
                    // many rows were affected.
                    return dbdata.Execute(updateSQL.ToString(), paramlist);
                }
            }

            // The full path rebinds every data column from tbl under the same parameter names the
            // partial path uses. Every column is overwritten, including ones unchanged since the
            // record was read.
            paramlist.Add(dbdata.CreateParameter("@ID", tbl.ID));
            paramlist.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            paramlist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            paramlist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            paramlist.Add(dbdata.CreateParameter("@OnlErrDTTM", tbl.OnlErrDTTM));
            paramlist.Add(dbdata.CreateParameterW("@ErrTyp", tbl.ErrTyp));
            paramlist.Add(dbdata.CreateParameterW("@ErrKey", tbl.ErrKey));
            paramlist.Add(dbdata.CreateParameterW("@ErrLv", tbl.ErrLv));
            paramlist.Add(dbdata.CreateParameterW("@MatKey", tbl.MatKey));
            paramlist.Add(dbdata.CreateParameterW("@Confflg", tbl.Confflg));
            paramlist.Add(dbdata.CreateParameter("@ConfPC", tbl.ConfPC));
            paramlist.Add(dbdata.CreateParameter("@ConfStaff", tbl.ConfStaff));
            paramlist.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));
            paramlist.Add(dbdata.CreateParameter("@MatPC", tbl.MatPC));
            paramlist.Add(dbdata.CreateParameter("@MatStaff", tbl.MatStaff));
            paramlist.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
            paramlist.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
            paramlist.Add(dbdata.CreateParameterW("@Msg", tbl.Msg));
            paramlist.Add(dbdata.CreateParameterW("@KeyAddInf", tbl.KeyAddInf));
            paramlist.Add(dbdata.CreateParameterW("@Snd", tbl.Snd));
            paramlist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            paramlist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The fixed statement must list the same data columns and the same audit expressions
            // as the partial path above, or the two paths will update rows differently.
            return dbdata.Execute("UPDATE GLOnlErr SET WSCD = @WSCD, AnaCD = @AnaCD, AnaSeq = @AnaSeq, OnlErrDTTM = @OnlErrDTTM, ErrTyp = @ErrTyp, ErrKey = @ErrKey, ErrLv = @ErrLv, MatKey = @MatKey, Confflg = @Confflg, ConfPC = @ConfPC, ConfStaff = @ConfStaff, MatFlg = @MatFlg, MatPC = @MatPC, MatStaff = @MatStaff, RcvDT = @RcvDT, RcvSeq = @RcvSeq, Msg = @Msg, KeyAddInf = @KeyAddInf, Snd = @Snd, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ID = @ID", paramlist);
        }

        /// <summary>
        /// Updates a GLOnlRaw row found by four columns (AnaCD, AnaSeq, RcvDT, RcvSeq) instead of a
        /// single ID. Otherwise it follows the same partial-or-full update pattern as the GLOnlErr
        /// method.
        /// </summary>
        private static CLError UpdateRecordGLOnlRaw(CLDataDBData dbdata, CLDataGLOnlRaw tbl) {
            List<IDbDataParameter> paramlist = new List<IDbDataParameter>();

            // Any state other than UPDATED skips to the full update that writes every non-key
            // column.
            if (tbl.GetCurrentDataState() == CLDataGLOnlRaw.enDataBuffState.UPDATED) {
                // As above, Count here is the number of distinct changed names, including names
                // that match no column block below.
                var diffList = tbl.GetDiffFieldNames().ToLookup(it => it);

                if (diffList.Count > 0) {
                    var updateSQL = new System.Text.StringBuilder();
                    
                    updateSQL.Append("UPDATE GLOnlRaw SET ");

                    bool isFirstUpd = true;

                    // The four key parameters are added up front because the WHERE clause always
                    // needs them. No key column appears in either SET list. A record whose key
                    // fields were edited therefore targets the row that matches its current key
                    // values, and never rewrites the key.
                    paramlist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
                    paramlist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
                    paramlist.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
                    paramlist.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));

                    // The key names are never tested against diffList. A diff list holding only
                    // "RcvSeq" has Count 1 and enters this path, but matches no block, so the
                    // statement updates only the audit columns of the matched row.
                    if (diffList.Contains("RcvDTTM")) {
                        paramlist.Add(dbdata.CreateParameter("@RcvDTTM", tbl.RcvDTTM));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RcvDTTM = @RcvDTTM");
                    }

                    // WSCD, MatFlg and KeyAddInf also exist in GLOnlErr but are handled separately
                    // here; the two methods share no code, so a change to one column rule must be
                    // made in both places.
                    if (diffList.Contains("WSCD")) {
                        paramlist.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("WSCD = @WSCD");
                    }

                    if (diffList.Contains("MatFlg")) {
                        paramlist.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatFlg = @MatFlg");
                    }

                    if (diffList.Contains("MatDTTM")) {
                        paramlist.Add(dbdata.CreateParameter("@MatDTTM", tbl.MatDTTM));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatDTTM = @MatDTTM");
                    }

                    if (diffList.Contains("MatTyp")) {
                        paramlist.Add(dbdata.CreateParameterW("@MatTyp", tbl.MatTyp));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("MatTyp = @MatTyp");
                    }

                    if (diffList.Contains("AssyDT")) {
                        paramlist.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("AssyDT = @AssyDT");
                    }

                    if (diffList.Contains("WSSeq")) {
                        paramlist.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("WSSeq = @WSSeq");
                    }

                    if (diffList.Contains("SeqSeq")) {
                        paramlist.Add(dbdata.CreateParameter("@SeqSeq", tbl.SeqSeq));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("SeqSeq = @SeqSeq");
                    }

                    if (diffList.Contains("AnaDT")) {
                        paramlist.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("AnaDT = @AnaDT");
                    }

                    if (diffList.Contains("AnaNO")) {
                        paramlist.Add(dbdata.CreateParameter("@AnaNO", tbl.AnaNO));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("AnaNO = @AnaNO");
                    }

                    // SID uses CreateParameterW while RID, RNO and the other numeric-looking
                    // columns use CreateParameter; keep each column's choice the same in the
                    // full-update list below.
                    if (diffList.Contains("SID")) {
                        paramlist.Add(dbdata.CreateParameterW("@SID", tbl.SID));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("SID = @SID");
                    }

                    if (diffList.Contains("RID")) {
                        paramlist.Add(dbdata.CreateParameter("@RID", tbl.RID));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RID = @RID");
                    }

                    if (diffList.Contains("RDTYMD")) {
                        paramlist.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RDTYMD = @RDTYMD");
                    }

                    if (diffList.Contains("RNO")) {
                        paramlist.Add(dbdata.CreateParameter("@RNO", tbl.RNO));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RNO = @RNO");
                    }

                    if (diffList.Contains("InContSeq")) {
                        paramlist.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("InContSeq = @InContSeq");
                    }

                    if (diffList.Contains("ContCD")) {
                        paramlist.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("ContCD = @ContCD");
                    }

                    if (diffList.Contains("RackID")) {
                        paramlist.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RackID = @RackID");
                    }

                    if (diffList.Contains("RackPos")) {
                        paramlist.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("RackPos = @RackPos");
                    }

                    if (diffList.Contains("KeyAddInf")) {
                        paramlist.Add(dbdata.CreateParameterW("@KeyAddInf", tbl.KeyAddInf));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("KeyAddInf = @KeyAddInf");
                    }

                    // FreeArea is the last optional column; every later assignment is an audit
                    // column that is always added.
                    if (diffList.Contains("FreeArea")) {
                        paramlist.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));

                        if (!isFirstUpd) updateSQL.Append(", ");
                        isFirstUpd = false;
                        updateSQL.Append("FreeArea = @FreeArea");
                    }

                    // The audit assignments match the GLOnlErr method: UpSeq wraps to 0 once it
                    // reaches 32767, UpDTTM comes from the server clock, and UpPC and UpStaff come
                    // from the current device and staff rather than tbl.
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    updateSQL.Append("UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END");
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    updateSQL.Append("UpDTTM = CURRENT_TIMESTAMP");

                    paramlist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    updateSQL.Append("UpPC = @UpPC");

                    paramlist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));
                    if (!isFirstUpd) updateSQL.Append(", ");
                    isFirstUpd = false;
                    updateSQL.Append("UpStaff = @UpStaff");

                    // All four key columns must match, so the statement affects only the row with
                    // exactly this AnaCD, AnaSeq, RcvDT and RcvSeq.
                    updateSQL.Append(" WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND RcvDT = @RcvDT AND RcvSeq = @RcvSeq");

                    // Execute's CLError is returned unchanged, as in the GLOnlErr method.
                    return dbdata.Execute(updateSQL.ToString(), paramlist);
                }
            }

            // The full path binds the four key values for the WHERE clause plus all 20 non-key
            // data columns. Every one of those columns is overwritten with tbl's current values
            // whether or not it changed.
            paramlist.Add(dbdata.CreateParameterW("@AnaCD", tbl.AnaCD));
            paramlist.Add(dbdata.CreateParameterW("@AnaSeq", tbl.AnaSeq));
            paramlist.Add(dbdata.CreateParameterW("@RcvDT", tbl.RcvDT));
            paramlist.Add(dbdata.CreateParameter("@RcvSeq", tbl.RcvSeq));
            paramlist.Add(dbdata.CreateParameter("@RcvDTTM", tbl.RcvDTTM));
            paramlist.Add(dbdata.CreateParameterW("@WSCD", tbl.WSCD));
            paramlist.Add(dbdata.CreateParameterW("@MatFlg", tbl.MatFlg));
            paramlist.Add(dbdata.CreateParameter("@MatDTTM", tbl.MatDTTM));
            paramlist.Add(dbdata.CreateParameterW("@MatTyp", tbl.MatTyp));
            paramlist.Add(dbdata.CreateParameterW("@AssyDT", tbl.AssyDT));
            paramlist.Add(dbdata.CreateParameter("@WSSeq", tbl.WSSeq));
            paramlist.Add(dbdata.CreateParameter("@SeqSeq", tbl.SeqSeq));
            paramlist.Add(dbdata.CreateParameterW("@AnaDT", tbl.AnaDT));
            paramlist.Add(dbdata.CreateParameter("@AnaNO", tbl.AnaNO));
            paramlist.Add(dbdata.CreateParameterW("@SID", tbl.SID));
            paramlist.Add(dbdata.CreateParameter("@RID", tbl.RID));
            paramlist.Add(dbdata.CreateParameterW("@RDTYMD", tbl.RDTYMD));
            paramlist.Add(dbdata.CreateParameter("@RNO", tbl.RNO));
            paramlist.Add(dbdata.CreateParameter("@InContSeq", tbl.InContSeq));
            paramlist.Add(dbdata.CreateParameterW("@ContCD", tbl.ContCD));
            paramlist.Add(dbdata.CreateParameterW("@RackID", tbl.RackID));
            paramlist.Add(dbdata.CreateParameterW("@RackPos", tbl.RackPos));
            paramlist.Add(dbdata.CreateParameterW("@KeyAddInf", tbl.KeyAddInf));
            paramlist.Add(dbdata.CreateParameterW("@FreeArea", tbl.FreeArea));
            // The audit parameters are added last, but the statement refers to them by name,
            // matching the partial path.
            paramlist.Add(dbdata.CreateParameter("@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            paramlist.Add(dbdata.CreateParameter("@UpStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The SET list must stay in step with the column blocks in the partial path, and the
            // WHERE clause must use the same four key columns.
            return dbdata.Execute("UPDATE GLOnlRaw SET RcvDTTM = @RcvDTTM, WSCD = @WSCD, MatFlg = @MatFlg, MatDTTM = @MatDTTM, MatTyp = @MatTyp, AssyDT = @AssyDT, WSSeq = @WSSeq, SeqSeq = @SeqSeq, AnaDT = @AnaDT, AnaNO = @AnaNO, SID = @SID, RID = @RID, RDTYMD = @RDTYMD, RNO = @RNO, InContSeq = @InContSeq, ContCD = @ContCD, RackID = @RackID, RackPos = @RackPos, KeyAddInf = @KeyAddInf, FreeArea = @FreeArea, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AnaCD = @AnaCD AND AnaSeq = @AnaSeq AND RcvDT = @RcvDT AND RcvSeq = @RcvSeq", paramlist);
        }
    }
}
