/*
 * Writes one new row into each of fourteen master tables, with one private static method per table
 * that takes the database object and a record of that table's type. Every method follows the same
 * path: it turns the record's fields into named parameters, appends two audit parameters for the
 * current device and staff, and passes a single INSERT statement with that list to Execute,
 * returning its CLError. All of them fill the seven audit columns the same way, so a freshly
 * inserted row shows its creator as its last updater and starts at an update sequence of zero.
 * Calls share no state except the device and staff values, which are read at call time.
 */
using System.Data;
using System.Collections.Generic;

using Talnovan.LRP.Core;
using Talnovan.LRP.DB;

using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
    internal partial class CLTrzUpAnyTblUtil
    {
        static private CLError InsertRecordPFMstAuthUser( CLDataDBData dbdata, CLDataPFMstAuthUser tbl )
        {
            // The list is local to this call and its parameter objects are made by dbdata, so it
            // is built and executed against the same dbdata.
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            // CreateParameterW and CreateParameter are chosen per column: here UID, Can, EndDT,
            // LockFlg and ACID use the W form and the rest use the plain form. The shown code
            // gives no rule for the choice, so keep the form already used for a column when moving
            // it.
            lst.Add( dbdata.CreateParameterW( "@UID", tbl.UID ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameter( "@StaffID", tbl.StaffID ) );
            // PWD is written exactly as tbl carries it, next to HashTyp; this method applies no
            // hashing or conversion of its own, so the stored value is whatever the caller put in
            // tbl.PWD.
            lst.Add( dbdata.CreateParameter( "@PWD", tbl.PWD ) );
            lst.Add( dbdata.CreateParameter( "@HashTyp", tbl.HashTyp ) );
            lst.Add( dbdata.CreateParameterW( "@EndDT", tbl.EndDT ) );
            lst.Add( dbdata.CreateParameterW( "@LockFlg", tbl.LockFlg ) );
            lst.Add( dbdata.CreateParameterW( "@ACID", tbl.ACID ) );
            lst.Add( dbdata.CreateParameter( "@MenuIDRtn", tbl.MenuIDRtn ) );
            lst.Add( dbdata.CreateParameter( "@MenuIDOvt", tbl.MenuIDOvt ) );

            // The audit values never come from tbl: the device ID is read from CLAPF.Instance and
            // the staff ID from CLTrzCmdIO.GetCurrentStaffID(), both at the moment of the call.
            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            // StaffID above comes from the record, while MakeStaff is whoever is current when the
            // insert runs, so the two can differ.
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            // The column list and the VALUES list are matched by position, so adding a column
            // takes three edits: a parameter above, a name in the column list and a value at the
            // same position in VALUES. UpSeq is the literal 0, both timestamps are
            // CURRENT_TIMESTAMP, and UpPC and UpStaff reuse @MakePC and @MakeStaff. The method
            // adds no checks, so duplicate keys and other failures are left to Execute and the
            // database, and Execute's CLError is returned unchanged.
            return dbdata.Execute( "INSERT INTO PFMstAuthUser "
                                   + "(UID, Can, StaffID, PWD, HashTyp, EndDT, LockFlg, ACID, MenuIDRtn, MenuIDOvt, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@UID, @Can, @StaffID, @PWD, @HashTyp, @EndDT, @LockFlg, @ACID, @MenuIDRtn, @MenuIDOvt, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstDep row from fourteen record fields plus the seven audit columns, 21
        /// columns in all. Every field from FacilitiesCD through Stats uses CreateParameterW.
        /// </summary>
        static private CLError InsertRecordPFMstDep( CLDataDBData dbdata, CLDataPFMstDep tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@FacilitiesCD", tbl.FacilitiesCD ) );
            lst.Add( dbdata.CreateParameterW( "@DepTyp", tbl.DepTyp ) );
            lst.Add( dbdata.CreateParameterW( "@DepCD", tbl.DepCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@DepANM", tbl.DepANM ) );
            lst.Add( dbdata.CreateParameterW( "@DepPNM", tbl.DepPNM ) );
            lst.Add( dbdata.CreateParameterW( "@DepFNM", tbl.DepFNM ) );
            lst.Add( dbdata.CreateParameterW( "@DepKNM", tbl.DepKNM ) );
            // The parameter is named @InOut, but the column is written as [InOut] in the column
            // list below. The brackets quote it as an identifier, and it is the only quoted column
            // in this file, so the SQL text and the parameter name have to be edited separately.
            lst.Add( dbdata.CreateParameterW( "@InOut", tbl.InOut ) );
            lst.Add( dbdata.CreateParameterW( "@TelNO", tbl.TelNO ) );
            lst.Add( dbdata.CreateParameterW( "@Fax", tbl.Fax ) );
            lst.Add( dbdata.CreateParameterW( "@Stats", tbl.Stats ) );
            // PrnDeviceID and LblDeviceID are the only fields of this table built with
            // CreateParameter.
            lst.Add( dbdata.CreateParameter( "@PrnDeviceID", tbl.PrnDeviceID ) );
            lst.Add( dbdata.CreateParameter( "@LblDeviceID", tbl.LblDeviceID ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            // There are 21 column names against 21 values, and @MakePC and @MakeStaff each fill
            // two of the audit positions.
            return dbdata.Execute( "INSERT INTO PFMstDep "
                                   + "(FacilitiesCD, DepTyp, DepCD, Can, DepANM, DepPNM, DepFNM, DepKNM, [InOut], TelNO, Fax, Stats, PrnDeviceID, LblDeviceID, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@FacilitiesCD, @DepTyp, @DepCD, @Can, @DepANM, @DepPNM, @DepFNM, @DepKNM, @InOut, @TelNO, @Fax, @Stats, @PrnDeviceID, @LblDeviceID, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }

        /// <summary>
        /// Inserts a PFMstFacilities row from seven fields of tbl, all built through
        /// CreateParameterW, plus the audit block, 14 columns in all. PFMstDep and
        /// PFMstFacilitiesGr also carry a FacilitiesCD, but this method writes only to
        /// PFMstFacilities and checks neither of them.
        /// </summary>
        static private CLError InsertRecordPFMstFacilities( CLDataDBData dbdata, CLDataPFMstFacilities tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@FacilitiesCD", tbl.FacilitiesCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@FacilitiesANM", tbl.FacilitiesANM ) );
            lst.Add( dbdata.CreateParameterW( "@FacilitiesPNM", tbl.FacilitiesPNM ) );
            lst.Add( dbdata.CreateParameterW( "@FacilitiesFNM", tbl.FacilitiesFNM ) );
            lst.Add( dbdata.CreateParameterW( "@Description", tbl.Description ) );
            lst.Add( dbdata.CreateParameterW( "@FacilitiesTyp", tbl.FacilitiesTyp ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            // The audit block starts at position 8 of the VALUES list, with the literal 0 for
            // UpSeq, matching UpSeq's position in the column list.
            return dbdata.Execute( "INSERT INTO PFMstFacilities "
                                   + "(FacilitiesCD, Can, FacilitiesANM, FacilitiesPNM, FacilitiesFNM, Description, FacilitiesTyp, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@FacilitiesCD, @Can, @FacilitiesANM, @FacilitiesPNM, @FacilitiesFNM, @Description, @FacilitiesTyp, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        static private CLError InsertRecordPFMstFacilitiesGr( CLDataDBData dbdata, CLDataPFMstFacilitiesGr tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@FacilitiesGrCD", tbl.FacilitiesGrCD ) );
            lst.Add( dbdata.CreateParameterW( "@FacilitiesCD", tbl.FacilitiesCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@FacilitiesGrNM", tbl.FacilitiesGrNM ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstFacilitiesGr "
                                   + "(FacilitiesGrCD, FacilitiesCD, Can, FacilitiesGrNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@FacilitiesGrCD, @FacilitiesCD, @Can, @FacilitiesGrNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstGeneralConv row. MstCD and KeyIntCD go through CreateParameter and the
        /// other seven fields through CreateParameterW, giving nine record columns plus seven audit
        /// columns, 16 in all. MstCD and ConvTyp use the same parameter forms here as in
        /// InsertRecordPFMstGeneralConvTyp.
        /// </summary>
        static private CLError InsertRecordPFMstGeneralConv( CLDataDBData dbdata, CLDataPFMstGeneralConv tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameter( "@MstCD", tbl.MstCD ) );
            lst.Add( dbdata.CreateParameterW( "@ConvTyp", tbl.ConvTyp ) );
            lst.Add( dbdata.CreateParameterW( "@KeyCharCD", tbl.KeyCharCD ) );
            lst.Add( dbdata.CreateParameter( "@KeyIntCD", tbl.KeyIntCD ) );
            // StartDT and EndDT are passed from tbl like any other field; only the audit
            // timestamps come from CURRENT_TIMESTAMP on the database side.
            lst.Add( dbdata.CreateParameterW( "@StartDT", tbl.StartDT ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@EndDT", tbl.EndDT ) );
            lst.Add( dbdata.CreateParameterW( "@SndFlg", tbl.SndFlg ) );
            lst.Add( dbdata.CreateParameterW( "@ConvCD", tbl.ConvCD ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstGeneralConv "
                                   + "(MstCD, ConvTyp, KeyCharCD, KeyIntCD, StartDT, Can, EndDT, SndFlg, ConvCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@MstCD, @ConvTyp, @KeyCharCD, @KeyIntCD, @StartDT, @Can, @EndDT, @SndFlg, @ConvCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstGeneralConvTyp row from MstCD, ConvTyp and ConvNM plus the audit block,
        /// 10 columns. The method does not look for an existing row, so inserting the same MstCD
        /// and ConvTyp twice is left to the database to accept or reject.
        /// </summary>
        static private CLError InsertRecordPFMstGeneralConvTyp( CLDataDBData dbdata, CLDataPFMstGeneralConvTyp tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameter( "@MstCD", tbl.MstCD ) );
            lst.Add( dbdata.CreateParameterW( "@ConvTyp", tbl.ConvTyp ) );
            lst.Add( dbdata.CreateParameterW( "@ConvNM", tbl.ConvNM ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstGeneralConvTyp "
                                   + "(MstCD, ConvTyp, ConvNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@MstCD, @ConvTyp, @ConvNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        static private CLError InsertRecordPFMstJnlMng( CLDataDBData dbdata, CLDataPFMstJnlMng tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameter( "@ChID", tbl.ChID ) );
            lst.Add( dbdata.CreateParameterW( "@Description", tbl.Description ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstJnlMng "
                                   + "(ChID, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@ChID, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstMenu row. MenuID, the four MenuPos fields and IconIDX go through
        /// CreateParameter and the other nine fields through CreateParameterW, so with the audit
        /// block the statement fills 22 columns.
        /// </summary>
        static private CLError InsertRecordPFMstMenu( CLDataDBData dbdata, CLDataPFMstMenu tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            // MenuPos0 to MenuPos3 are four separate columns, and they appear in the same order in
            // the column list and the VALUES list below; a reorder must be made in both lists.
            lst.Add( dbdata.CreateParameter( "@MenuID", tbl.MenuID ) );
            lst.Add( dbdata.CreateParameter( "@MenuPos0", tbl.MenuPos0 ) );
            lst.Add( dbdata.CreateParameter( "@MenuPos1", tbl.MenuPos1 ) );
            lst.Add( dbdata.CreateParameter( "@MenuPos2", tbl.MenuPos2 ) );
            lst.Add( dbdata.CreateParameter( "@MenuPos3", tbl.MenuPos3 ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@MenuTyp", tbl.MenuTyp ) );
            lst.Add( dbdata.CreateParameterW( "@MenuTitle", tbl.MenuTitle ) );
            lst.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lst.Add( dbdata.CreateParameterW( "@BatFile", tbl.BatFile ) );
            lst.Add( dbdata.CreateParameterW( "@CmdLine", tbl.CmdLine ) );
            lst.Add( dbdata.CreateParameterW( "@Icon", tbl.Icon ) );
            lst.Add( dbdata.CreateParameter( "@IconIDX", tbl.IconIDX ) );
            lst.Add( dbdata.CreateParameterW( "@HotKey", tbl.HotKey ) );
            lst.Add( dbdata.CreateParameterW( "@Lanch", tbl.Lanch ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            // BatFile and CmdLine are stored as given; nothing in this method runs or checks them.
            return dbdata.Execute( "INSERT INTO PFMstMenu "
                                   + "(MenuID, MenuPos0, MenuPos1, MenuPos2, MenuPos3, Can, MenuTyp, MenuTitle, AppID, BatFile, CmdLine, Icon, IconIDX, HotKey, Lanch, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@MenuID, @MenuPos0, @MenuPos1, @MenuPos2, @MenuPos3, @Can, @MenuTyp, @MenuTitle, @AppID, @BatFile, @CmdLine, @Icon, @IconIDX, @HotKey, @Lanch, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstMenuBase row from MenuID, Can and Description, 10 columns with the audit
        /// block. MenuID is built with CreateParameter here as in InsertRecordPFMstMenu, and
        /// nothing here checks that a matching PFMstMenu row exists.
        /// </summary>
        static private CLError InsertRecordPFMstMenuBase( CLDataDBData dbdata, CLDataPFMstMenuBase tbl)
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameter( "@MenuID", tbl.MenuID ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@Description", tbl.Description ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstMenuBase "
                                   + "(MenuID, Can, Description, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@MenuID, @Can, @Description, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstMsg row. Nine fields go through CreateParameterW and only SoundCD through
        /// CreateParameter, so with the audit block the statement fills 17 columns. MsgCD and AppID
        /// are written as given and are not checked against any other table.
        /// </summary>
        static private CLError InsertRecordPFMstMsg( CLDataDBData dbdata, CLDataPFMstMsg tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@MsgCD", tbl.MsgCD ) );
            lst.Add( dbdata.CreateParameterW( "@AppID", tbl.AppID ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@MsgCom", tbl.MsgCom ) );
            lst.Add( dbdata.CreateParameterW( "@SubCom", tbl.SubCom ) );
            lst.Add( dbdata.CreateParameterW( "@ShowTyp", tbl.ShowTyp ) );
            lst.Add( dbdata.CreateParameterW( "@ErrLv", tbl.ErrLv ) );
            lst.Add( dbdata.CreateParameterW( "@IconTyp", tbl.IconTyp ) );
            lst.Add( dbdata.CreateParameterW( "@DefSelect", tbl.DefSelect ) );
            lst.Add( dbdata.CreateParameter( "@SoundCD", tbl.SoundCD ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstMsg "
                                   + "(MsgCD, AppID, Can, MsgCom, SubCom, ShowTyp, ErrLv, IconTyp, DefSelect, SoundCD, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@MsgCD, @AppID, @Can, @MsgCom, @SubCom, @ShowTyp, @ErrLv, @IconTyp, @DefSelect, @SoundCD, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstNationality row from NationalityCD, Can and NationalityNM, all built
        /// through CreateParameterW, plus the audit block, 10 columns.
        /// </summary>
        static private CLError InsertRecordPFMstNationality( CLDataDBData dbdata, CLDataPFMstNationality tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@NationalityCD", tbl.NationalityCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@NationalityNM", tbl.NationalityNM ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstNationality "
                                   + "(NationalityCD, Can, NationalityNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@NationalityCD, @Can, @NationalityNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstOccupation row with the same shape as InsertRecordPFMstNationality: a
        /// code, Can and a name, all built through CreateParameterW, 10 columns with the audit
        /// block. No method in this file shares a helper for the audit columns, so a change to them
        /// has to be repeated in each method.
        /// </summary>
        static private CLError InsertRecordPFMstOccupation( CLDataDBData dbdata, CLDataPFMstOccupation tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@OccupationCD", tbl.OccupationCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@OccupationNM", tbl.OccupationNM ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            return dbdata.Execute( "INSERT INTO PFMstOccupation "
                                   + "(OccupationCD, Can, OccupationNM, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@OccupationCD, @Can, @OccupationNM, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
        /// <summary>
        /// Inserts a PFMstOnlProtocol row. Seventeen fields come from tbl, and all except
        /// OdrPollingTM use CreateParameterW, so with the audit block the statement fills 24
        /// columns.
        /// </summary>
        static private CLError InsertRecordPFMstOnlProtocol( CLDataDBData dbdata, CLDataPFMstOnlProtocol tbl )
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@OnlProtocolCD", tbl.OnlProtocolCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@OnlProtocolNM", tbl.OnlProtocolNM ) );
            lst.Add( dbdata.CreateParameterW( "@OdrQuery", tbl.OdrQuery ) );
            lst.Add( dbdata.CreateParameterW( "@OdrOrder", tbl.OdrOrder ) );
            lst.Add( dbdata.CreateParameterW( "@OdrLbl", tbl.OdrLbl ) );
            lst.Add( dbdata.CreateParameterW( "@OdrArr", tbl.OdrArr ) );
            lst.Add( dbdata.CreateParameterW( "@OdrRslt", tbl.OdrRslt ) );
            lst.Add( dbdata.CreateParameterW( "@OdrDisp", tbl.OdrDisp ) );
            lst.Add( dbdata.CreateParameterW( "@OdrGUI", tbl.OdrGUI ) );
            lst.Add( dbdata.CreateParameterW( "@OdrQC", tbl.OdrQC ) );
            lst.Add( dbdata.CreateParameterW( "@OdrWS", tbl.OdrWS ) );
            lst.Add( dbdata.CreateParameterW( "@OdrPolling", tbl.OdrPolling ) );
            // OdrPollingTM is the only field of this table built with CreateParameter; keep that
            // form if the column is moved.
            lst.Add( dbdata.CreateParameter( "@OdrPollingTM", tbl.OdrPollingTM ) );
            lst.Add( dbdata.CreateParameterW( "@OpxExCD1", tbl.OpxExCD1 ) );
            lst.Add( dbdata.CreateParameterW( "@OpxExCD2", tbl.OpxExCD2 ) );
            lst.Add( dbdata.CreateParameterW( "@StsTest", tbl.StsTest ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            // With 24 columns, a name moved in only one of the two lists puts every later value
            // into the wrong column, which the database may or may not reject, so compare the
            // lists position by position when editing.
            return dbdata.Execute( "INSERT INTO PFMstOnlProtocol "
                                   + "(OnlProtocolCD, Can, OnlProtocolNM, OdrQuery, OdrOrder, OdrLbl, OdrArr, OdrRslt, OdrDisp, OdrGUI, OdrQC, OdrWS, OdrPolling, OdrPollingTM, OpxExCD1, OpxExCD2, StsTest, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@OnlProtocolCD, @Can, @OnlProtocolNM, @OdrQuery, @OdrOrder, @OdrLbl, @OdrArr, @OdrRslt, @OdrDisp, @OdrGUI, @OdrQC, @OdrWS, @OdrPolling, @OdrPollingTM, @OpxExCD1, @OpxExCD2, @StsTest, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }

        /// <summary>
        /// Inserts a PFMstOpx row, the widest here: 25 fields from tbl plus the audit block, 32
        /// columns. The fields fall into log, COM, TCP, PIPE and SLOT groups; only LogDays,
        /// COMRcvtimeout, TCPBasePort and TCPConnPort use CreateParameter, and all the others use
        /// CreateParameterW.
        /// </summary>
        static private CLError InsertRecordPFMstOpx( CLDataDBData dbdata, CLDataPFMstOpx tbl)
        {
            List<IDbDataParameter> lst = new List<IDbDataParameter>();

            lst.Add( dbdata.CreateParameterW( "@OpxCD", tbl.OpxCD ) );
            lst.Add( dbdata.CreateParameterW( "@Can", tbl.Can ) );
            lst.Add( dbdata.CreateParameterW( "@OpxTyp", tbl.OpxTyp ) );
            lst.Add( dbdata.CreateParameterW( "@OpxNM", tbl.OpxNM ) );
            lst.Add( dbdata.CreateParameterW( "@LogPath", tbl.LogPath ) );
            // LogDays is taken from tbl as it is, and no range is checked here.
            lst.Add( dbdata.CreateParameter( "@LogDays", tbl.LogDays ) );
            lst.Add( dbdata.CreateParameterW( "@LogTyp", tbl.LogTyp ) );
            lst.Add( dbdata.CreateParameterW( "@COMDevice", tbl.COMDevice ) );
            lst.Add( dbdata.CreateParameterW( "@COMBaudrate", tbl.COMBaudrate ) );
            lst.Add( dbdata.CreateParameterW( "@COMDatabit", tbl.COMDatabit ) );
            lst.Add( dbdata.CreateParameterW( "@COMParity", tbl.COMParity ) );
            lst.Add( dbdata.CreateParameterW( "@COMStopbit", tbl.COMStopbit ) );
            lst.Add( dbdata.CreateParameterW( "@COMFlowctrl", tbl.COMFlowctrl ) );
            // COMRcvtimeout is built with CreateParameter, like LogDays above and the two port
            // fields below, while COMBaudrate and the other COM settings use CreateParameterW.
            lst.Add( dbdata.CreateParameter( "@COMRcvtimeout", tbl.COMRcvtimeout ) );
            lst.Add( dbdata.CreateParameterW( "@TCPMode", tbl.TCPMode ) );
            lst.Add( dbdata.CreateParameterW( "@TCPBaseIP", tbl.TCPBaseIP ) );
            lst.Add( dbdata.CreateParameter( "@TCPBasePort", tbl.TCPBasePort ) );
            lst.Add( dbdata.CreateParameterW( "@TCPConnIP", tbl.TCPConnIP ) );
            lst.Add( dbdata.CreateParameter( "@TCPConnPort", tbl.TCPConnPort ) );
            lst.Add( dbdata.CreateParameterW( "@PIPEMode", tbl.PIPEMode ) );
            lst.Add( dbdata.CreateParameterW( "@PIPEName", tbl.PIPEName ) );
            lst.Add( dbdata.CreateParameterW( "@PIPETyp", tbl.PIPETyp ) );
            lst.Add( dbdata.CreateParameterW( "@PIPEAccess", tbl.PIPEAccess ) );
            lst.Add( dbdata.CreateParameterW( "@SLOTMode", tbl.SLOTMode ) );
            // All 25 fields are written on every call, whatever OpxTyp holds; the method picks no
            // subset based on it.
            lst.Add( dbdata.CreateParameterW( "@SLOTName", tbl.SLOTName ) );

            lst.Add( dbdata.CreateParameter( "@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt ) );
            lst.Add( dbdata.CreateParameter( "@MakeStaff", CLTrzCmdIO.GetCurrentStaffID() ) );

            // As in every method in this file, the record fields come first and the audit block
            // last, with UpPC and UpStaff set from @MakePC and @MakeStaff, and Execute's result is
            // returned as the method's CLError.
            return dbdata.Execute( "INSERT INTO PFMstOpx "
                                   + "(OpxCD, Can, OpxTyp, OpxNM, LogPath, LogDays, LogTyp, COMDevice, COMBaudrate, COMDatabit, COMParity, COMStopbit, COMFlowctrl, COMRcvtimeout, TCPMode, TCPBaseIP, TCPBasePort, TCPConnIP, TCPConnPort, PIPEMode, PIPEName, PIPETyp, PIPEAccess, SLOTMode, SLOTName, UpSeq, UpDTTM, UpPC, UpStaff, MakeDTTM, MakePC, MakeStaff) VALUES "
                                   + "(@OpxCD, @Can, @OpxTyp, @OpxNM, @LogPath, @LogDays, @LogTyp, @COMDevice, @COMBaudrate, @COMDatabit, @COMParity, @COMStopbit, @COMFlowctrl, @COMRcvtimeout, @TCPMode, @TCPBaseIP, @TCPBasePort, @TCPConnIP, @TCPConnPort, @PIPEMode, @PIPEName, @PIPETyp, @PIPEAccess, @SLOTMode, @SLOTName, 0, CURRENT_TIMESTAMP, @MakePC, @MakeStaff, CURRENT_TIMESTAMP, @MakePC, @MakeStaff)"
                                   , lst );
        }
    }
}
