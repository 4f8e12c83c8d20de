/*
 * Sets the Can column on one row of a given table and, in the same UPDATE, stamps that row's
 * bookkeeping columns. For a table with a primary key, the routine reads the key fields and Can
 * from the typed row object. It adds the device ID from CLAPF.Instance and the staff ID from
 * CLTrzCmdIO, then runs one parameterised UPDATE through the supplied CLDataDBData and returns its
 * CLError. The routines share no state and can be called in any order. On dbdata they only create
 * parameters and call Execute, and they never open, close or commit it. Routines for tables
 * without a primary key return CL_OK at once.
 */
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.BC;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Talnovan.LRP.Trz
{
    /// <summary>
    /// 任意テーブル更新ルーチン集
    /// </summary>
    partial class CLTrzUpAnyTblUtil
    {
        #region GLMstUnit

        /// <summary>
        /// Writes tbl.Can to the GLMstUnit row whose UnitCD equals tbl.UnitCD and passes back the
        /// CLError from dbdata.Execute unchanged. No other field of tbl is read.
        /// </summary>
        private static CLError UpdateCanRecordGLMstUnit( CLDataDBData dbdata, CLDataGLMstUnit tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            // UnitCD is bound with CreateParameter, while ValidComCD and WSCD below use
            // CreateParameterW. The routines do not share one choice per key name, so keep the
            // call each key already uses when editing it.
            lstPrms.Add( dbdata.CreateParameter( "@UnitCD", tbl.UnitCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            // UpPC and UpStaff come from process-wide state read at call time, not from tbl. The
            // stamped device and staff are therefore those of whoever runs this update, whatever
            // the row object holds.
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            // UpSeq advances by one per update and wraps. For example, 32766 becomes 32767, and
            // the next update turns 32767 into 0. Because the test is >=, any stored value above
            // 32767 also resets to 0. UpDTTM takes the database's CURRENT_TIMESTAMP rather than a
            // client clock.
            string strUpdSql = @"UPDATE GLMstUnit SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE UnitCD = @UnitCD";

            // Each @name added to lstPrms must also appear in strUpdSql for its value to reach the
            // statement. If no row carries the given key, the UPDATE changes nothing, and what is
            // returned then is decided by Execute.
            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstValidCom

        /// <summary>
        /// Same pattern as GLMstUnit, keyed by ValidComCD alone, so one call reaches only the rows
        /// with that code.
        /// </summary>
        private static CLError UpdateCanRecordGLMstValidCom( CLDataDBData dbdata, CLDataGLMstValidCom tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            // Unlike UnitCD in the routine above, this key goes through CreateParameterW.
            lstPrms.Add( dbdata.CreateParameterW( "@ValidComCD", tbl.ValidComCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstValidCom SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE ValidComCD = @ValidComCD";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstWS

        /// <summary>
        /// Keyed by WSCD alone, so only GLMstWS changes. Rows in GLMstWSBatContPos, GLMstWSFmy,
        /// GLMstWSItem or GLMstWSQcPos with the same WSCD keep their Can value unless their own
        /// routines are called.
        /// </summary>
        private static CLError UpdateCanRecordGLMstWS( CLDataDBData dbdata, CLDataGLMstWS tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@WSCD", tbl.WSCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstWS SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstWSBatContPos

        /// <summary>
        /// Two-column key: both WSCD and Pos must match. For example, WSCD 'A' with Pos 3 updates
        /// that row only and leaves 'A' at Pos 4 as it was.
        /// </summary>
        private static CLError UpdateCanRecordGLMstWSBatContPos( CLDataDBData dbdata, CLDataGLMstWSBatContPos tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@WSCD", tbl.WSCD ) );
            // Pos goes through CreateParameter, while the string keys and Can in this routine use
            // CreateParameterW.
            lstPrms.Add( dbdata.CreateParameter( "@Pos", tbl.Pos ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstWSBatContPos SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD AND Pos = @Pos";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstWSFmy

        /// <summary>
        /// The key is WSFmyCD together with WSCD. The same WSFmyCD under another WSCD is a
        /// different row and is not touched.
        /// </summary>
        private static CLError UpdateCanRecordGLMstWSFmy( CLDataDBData dbdata, CLDataGLMstWSFmy tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@WSFmyCD", tbl.WSFmyCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@WSCD", tbl.WSCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstWSFmy SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSFmyCD = @WSFmyCD AND WSCD = @WSCD";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstWSGr

        /// <summary>
        /// Keyed by WSGrCD and WSGrSeq. Each sequence entry within one WSGrCD is changed
        /// separately, so one call changes only the entry whose WSGrSeq is in tbl.
        /// </summary>
        private static CLError UpdateCanRecordGLMstWSGr( CLDataDBData dbdata, CLDataGLMstWSGr tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@WSGrCD", tbl.WSGrCD ) );
            lstPrms.Add( dbdata.CreateParameter( "@WSGrSeq", tbl.WSGrSeq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstWSGr SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSGrCD = @WSGrCD AND WSGrSeq = @WSGrSeq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstWSItem

        /// <summary>
        /// Three-column key. Rows with equal WSCD and ItemCD but a different MstKindCD are separate
        /// rows, and only the one matching tbl.MstKindCD changes.
        /// </summary>
        private static CLError UpdateCanRecordGLMstWSItem( CLDataDBData dbdata, CLDataGLMstWSItem tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@WSCD", tbl.WSCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@MstKindCD", tbl.MstKindCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstWSItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD AND ItemCD = @ItemCD AND MstKindCD = @MstKindCD";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLMstWSQcPos

        /// <summary>
        /// Parameters and WHERE clause are the same as for GLMstWSBatContPos, but this targets
        /// GLMstWSQcPos. Updating one table never changes the other.
        /// </summary>
        private static CLError UpdateCanRecordGLMstWSQcPos( CLDataDBData dbdata, CLDataGLMstWSQcPos tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@WSCD", tbl.WSCD ) );
            lstPrms.Add( dbdata.CreateParameter( "@Pos", tbl.Pos ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLMstWSQcPos SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE WSCD = @WSCD AND Pos = @Pos";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLOnlErr

        /// <summary>
        /// Returns CL_OK without creating parameters or calling dbdata, so the caller sees success
        /// although no row's Can value changes.
        /// </summary>
        private static CLError UpdateCanRecordGLOnlErr( CLDataDBData dbdata, CLDataGLOnlErr tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLOnlRaw

        /// <summary>
        /// Like GLOnlErr, this table has no key to match on, so the routine reports CL_OK and
        /// executes no statement.
        /// </summary>
        private static CLError UpdateCanRecordGLOnlRaw( CLDataDBData dbdata, CLDataGLOnlRaw tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLOnlRawDat

        /// <summary>
        /// Reports CL_OK with no database work, in the same way as GLOnlRaw.
        /// </summary>
        private static CLError UpdateCanRecordGLOnlRawDat( CLDataDBData dbdata, CLDataGLOnlRawDat tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLOnlRawSeqCur

        /// <summary>
        /// Reports CL_OK with no database work. A caller cannot tell from this result whether
        /// anything was written.
        /// </summary>
        private static CLError UpdateCanRecordGLOnlRawSeqCur( CLDataDBData dbdata, CLDataGLOnlRawSeqCur tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLTrzCont

        /// <summary>
        /// Keyed by RID and InContSeq. Each InContSeq under one RID is its own row, and only the
        /// one named in tbl changes.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzCont( CLDataDBData dbdata, CLDataGLTrzCont tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            // RID is bound with CreateParameter here and in every other routine in this file that
            // uses it.
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameter( "@InContSeq", tbl.InContSeq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzCont SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND InContSeq = @InContSeq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzDatSnd

        /// <summary>
        /// Keyed by AppID and RID. Setting Can here does not carry over to the GLTrzDatSndCont,
        /// GLTrzDatSndItem or GLTrzDatSndRep rows with the same AppID and RID.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzDatSnd( CLDataDBData dbdata, CLDataGLTrzDatSnd tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzDatSnd SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND RID = @RID";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzDatSndCont

        /// <summary>
        /// Extends the GLTrzDatSnd key with InContSeq, so AppID, RID and InContSeq must all match
        /// for the row to change.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzDatSndCont( CLDataDBData dbdata, CLDataGLTrzDatSndCont tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameter( "@InContSeq", tbl.InContSeq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzDatSndCont SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND RID = @RID AND InContSeq = @InContSeq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzDatSndItem

        /// <summary>
        /// Four-column key AppID, RID, ItemCD and Seq. For example, with ItemCD 'X' the rows at Seq
        /// 1 and Seq 2 are distinct, and only the Seq given in tbl is updated.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzDatSndItem( CLDataDBData dbdata, CLDataGLTrzDatSndItem tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
            lstPrms.Add( dbdata.CreateParameter( "@Seq", tbl.Seq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzDatSndItem SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND RID = @RID AND ItemCD = @ItemCD AND Seq = @Seq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzDatSndRep

        /// <summary>
        /// Keyed by AppID, RID, RepTyp and RepCD. Both RepTyp and RepCD go through
        /// CreateParameterW, like AppID.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzDatSndRep( CLDataDBData dbdata, CLDataGLTrzDatSndRep tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@RepTyp", tbl.RepTyp ) );
            lstPrms.Add( dbdata.CreateParameterW( "@RepCD", tbl.RepCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzDatSndRep SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzDisp

        /// <summary>
        /// Reports CL_OK without touching dbdata, as the other keyless routines do.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzDisp( CLDataDBData dbdata, CLDataGLTrzDisp tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLTrzEel

        /// <summary>
        /// Keyed by RID, ItemCD and PairItemCD, and the pair is ordered. For example, ItemCD 'X'
        /// with PairItemCD 'Y' matches only the (X, Y) row, not a (Y, X) row for the same RID.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzEel( CLDataDBData dbdata, CLDataGLTrzEel tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@ItemCD", tbl.ItemCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@PairItemCD", tbl.PairItemCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzEel SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ItemCD = @ItemCD AND PairItemCD = @PairItemCD";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzFree

        /// <summary>
        /// Reports CL_OK with no statement executed.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzFree( CLDataDBData dbdata, CLDataGLTrzFree tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLTrzLblOut

        /// <summary>
        /// Four-column key RID, ContTyp, InContSeq and Seq. ContTyp is bound with CreateParameterW,
        /// and the two sequence values are bound with CreateParameter.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzLblOut( CLDataDBData dbdata, CLDataGLTrzLblOut tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@ContTyp", tbl.ContTyp ) );
            lstPrms.Add( dbdata.CreateParameter( "@InContSeq", tbl.InContSeq ) );
            lstPrms.Add( dbdata.CreateParameter( "@Seq", tbl.Seq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzLblOut SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND ContTyp = @ContTyp AND InContSeq = @InContSeq AND Seq = @Seq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzLblOutDevice

        /// <summary>
        /// Reports CL_OK with no statement executed, so the result never reflects a change in
        /// GLTrzLblOutDevice.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzLblOutDevice( CLDataDBData dbdata, CLDataGLTrzLblOutDevice tbl )
        {
            // PKが存在しないため、更新対象なし。
            return CLError.CL_OK;
        }

        #endregion

        #region GLTrzOutTo

        /// <summary>
        /// Keyed by RID, OutTyp and OutCDKey. Rows for the same RID with another OutTyp or OutCDKey
        /// keep their Can value.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzOutTo( CLDataDBData dbdata, CLDataGLTrzOutTo tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@OutTyp", tbl.OutTyp ) );
            lstPrms.Add( dbdata.CreateParameterW( "@OutCDKey", tbl.OutCDKey ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzOutTo SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND OutTyp = @OutTyp AND OutCDKey = @OutCDKey";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzPass

        /// <summary>
        /// The key starts with LineCD and PassTyp before RID and InContSeq. All four must match, so
        /// the same RID and InContSeq under another LineCD is not updated.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzPass( CLDataDBData dbdata, CLDataGLTrzPass tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@LineCD", tbl.LineCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@PassTyp", tbl.PassTyp ) );
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameter( "@InContSeq", tbl.InContSeq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzPass SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE LineCD = @LineCD AND PassTyp = @PassTyp AND RID = @RID AND InContSeq = @InContSeq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzRep

        /// <summary>
        /// Six-column key that includes Rev. For example, for one RID, RepTyp, RepCD, InfTyp and
        /// InfCD, the row at Rev 1 and the row at Rev 2 are separate, and only the Rev given in tbl
        /// changes.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzRep( CLDataDBData dbdata, CLDataGLTrzRep tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@RepTyp", tbl.RepTyp ) );
            lstPrms.Add( dbdata.CreateParameterW( "@RepCD", tbl.RepCD ) );
            lstPrms.Add( dbdata.CreateParameterW( "@InfTyp", tbl.InfTyp ) );
            lstPrms.Add( dbdata.CreateParameterW( "@InfCD", tbl.InfCD ) );
            // Rev is bound with CreateParameter, like the other numeric keys RID and Seq in this
            // file.
            lstPrms.Add( dbdata.CreateParameter( "@Rev", tbl.Rev ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzRep SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD AND InfTyp = @InfTyp AND InfCD = @InfCD AND Rev = @Rev";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzRepImage

        /// <summary>
        /// Keyed by RID, RepTyp, RepCD, Rev and ImageSeq, without InfTyp or InfCD. One call
        /// therefore reaches exactly the image rows carrying this ImageSeq for that report
        /// revision.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzRepImage( CLDataDBData dbdata, CLDataGLTrzRepImage tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameter( "@RID", tbl.RID ) );
            lstPrms.Add( dbdata.CreateParameterW( "@RepTyp", tbl.RepTyp ) );
            lstPrms.Add( dbdata.CreateParameterW( "@RepCD", tbl.RepCD ) );
            lstPrms.Add( dbdata.CreateParameter( "@Rev", tbl.Rev ) );
            lstPrms.Add( dbdata.CreateParameter( "@ImageSeq", tbl.ImageSeq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            string strUpdSql = @"UPDATE GLTrzRepImage SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE RID = @RID AND RepTyp = @RepTyp AND RepCD = @RepCD AND Rev = @Rev AND ImageSeq = @ImageSeq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion

        #region GLTrzRepLog

        /// <summary>
        /// Keyed by AppID, DeviceID, ExecDT and ExecSeq. The key's DeviceID comes from tbl and is
        /// separate from UpPC, which is read from CLAPF.Instance.
        /// </summary>
        private static CLError UpdateCanRecordGLTrzRepLog( CLDataDBData dbdata, CLDataGLTrzRepLog tbl )
        {
            List<IDbDataParameter> lstPrms = new List<IDbDataParameter>();
            lstPrms.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lstPrms.Add( dbdata.CreateParameter( "@DeviceID", tbl.DeviceID ) );
            // ExecDT is bound with CreateParameterW and compared with the column exactly as tbl
            // holds it, so its value must match the stored one for the row to be found.
            lstPrms.Add( dbdata.CreateParameterW( "@ExecDT", tbl.ExecDT ) );
            lstPrms.Add( dbdata.CreateParameter( "@ExecSeq", tbl.ExecSeq ) );
            lstPrms.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpPC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lstPrms.Add( dbdata.CreateParameter( "@UpStaff", CLTrzCmdIO.GetCurrentStaffID() ) );
            // The same UpSeq wrap and CURRENT_TIMESTAMP stamping as the other routines apply, so
            // this log row's UpSeq also returns to 0 after 32767.
            string strUpdSql = @"UPDATE GLTrzRepLog SET Can = @Can, UpSeq = CASE WHEN UpSeq >= 32767 THEN 0 ELSE UpSeq+1 END, UpDTTM = CURRENT_TIMESTAMP, UpPC = @UpPC, UpStaff = @UpStaff WHERE AppID = @AppID AND DeviceID = @DeviceID AND ExecDT = @ExecDT AND ExecSeq = @ExecSeq";

            return (dbdata.Execute( strUpdSql, lstPrms ));
        }

        #endregion
    }
}
