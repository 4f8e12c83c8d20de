/*
 * Inserts one new row into each of three configuration tables, SysDefDevice, SysDefDeviceApp and
 * SysDefEnv, with one private static method per table that takes a database helper and a data
 * object. Each method copies the object's fields into named parameters and adds the current values
 * of CLAPF.Instance.SysDefDeviceDeviceIDInt and CLTrzCmdIO.GetCurrentStaffID() for the audit
 * columns. It then runs a single parameterized INSERT through dbdata.Execute. The audit columns
 * follow one pattern in all three tables, and whatever Execute returns goes back to the caller
 * unchanged.
 */
using System.Collections.Generic;
using Talnovan.LRP.Core;
using Talnovan.LRP.DB;
using Talnovan.LRP.Log;

namespace Talnovan.LRP.Trz
{
	internal partial class CLTrzUpAnyTblUtil
	{
        //**********************************
        //関数　名：登録
        //関　　数：static CLError InsertRecordSysDefDevice(CLDataDBData, CLDataSysDefDevice)
        //説　　明：テーブル[SysDefDevice]にレコードを登録する
        //引　　数：[I]CLDataDBData dbdata - データベースアクセスクラス
        //　　　　　[I]CLDataSysDefDevice tbl - 登録データ
        //戻　り　値：結果
        //**********************************
        private static CLError InsertRecordSysDefDevice(CLDataDBData dbdata, CLDataSysDefDevice tbl)
        {
            // The list holds one entry for each distinct @name used in the VALUES clause below. A
            // placeholder without a matching entry makes the statement fail. Adding a column
            // therefore means editing the column list, the VALUES list and this list together.
            List<System.Data.IDbDataParameter> paramlist = new List<System.Data.IDbDataParameter>();

            // DeviceID, DefLblID, the three Def...PrnID fields and MenuID go through
            // CreateParameter, and every other table field goes through CreateParameterW. Keep
            // each field on the variant it uses now when editing this list.
            paramlist.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            paramlist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            paramlist.Add(dbdata.CreateParameterW("@DeviceNM", tbl.DeviceNM));
            paramlist.Add(dbdata.CreateParameterW("@DeviceTyp", tbl.DeviceTyp));
            paramlist.Add(dbdata.CreateParameterW("@FacilitiesCD", tbl.FacilitiesCD));
            paramlist.Add(dbdata.CreateParameterW("@NetBIOS", tbl.NetBIOS));
            paramlist.Add(dbdata.CreateParameterW("@IPAddress", tbl.IPAddress));
            paramlist.Add(dbdata.CreateParameterW("@SubNetMask", tbl.SubNetMask));
            paramlist.Add(dbdata.CreateParameterW("@DefGateWay", tbl.DefGateWay));
            paramlist.Add(dbdata.CreateParameterW("@IPAddressEx", tbl.IPAddressEx));
            paramlist.Add(dbdata.CreateParameterW("@SubNetMaskEx", tbl.SubNetMaskEx));
            paramlist.Add(dbdata.CreateParameterW("@DefGateWayEx", tbl.DefGateWayEx));
            paramlist.Add(dbdata.CreateParameterW("@Maker", tbl.Maker));
            paramlist.Add(dbdata.CreateParameterW("@Model", tbl.Model));
            paramlist.Add(dbdata.CreateParameterW("@Serial", tbl.Serial));
            paramlist.Add(dbdata.CreateParameterW("@Spot", tbl.Spot));
            paramlist.Add(dbdata.CreateParameterW("@OpxCD", tbl.OpxCD));
            paramlist.Add(dbdata.CreateParameterW("@DefContGrCD", tbl.DefContGrCD));
            paramlist.Add(dbdata.CreateParameter("@DefLblID", tbl.DefLblID));
            paramlist.Add(dbdata.CreateParameterW("@PrnSetting", tbl.PrnSetting));
            paramlist.Add(dbdata.CreateParameter("@DefWSListPrnID", tbl.DefWSListPrnID));
            paramlist.Add(dbdata.CreateParameter("@DefListPrnID", tbl.DefListPrnID));
            paramlist.Add(dbdata.CreateParameter("@DefQCListPrnID", tbl.DefQCListPrnID));
            paramlist.Add(dbdata.CreateParameter("@MenuID", tbl.MenuID));
            paramlist.Add(dbdata.CreateParameterW("@ACID", tbl.ACID));
            paramlist.Add(dbdata.CreateParameterW("@DeviceEx1", tbl.DeviceEx1));
            paramlist.Add(dbdata.CreateParameterW("@DeviceEx2", tbl.DeviceEx2));
            paramlist.Add(dbdata.CreateParameterW("@DeviceEx3", tbl.DeviceEx3));
            paramlist.Add(dbdata.CreateParameterW("@DeviceEx4", tbl.DeviceEx4));
            paramlist.Add(dbdata.CreateParameterW("@DeviceEx5", tbl.DeviceEx5));
            paramlist.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            paramlist.Add(dbdata.CreateParameterW("@Rsv1", tbl.Rsv1));
            // This single @MakePC entry is referenced twice in the SQL, for UpPC and for MakePC,
            // so a new row records the same PC as both creator and last updater.
            paramlist.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            // GetCurrentStaffID is called once per insert, and its value fills both UpStaff and
            // MakeStaff through the one @MakeStaff name.
            paramlist.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // There are 32 table columns plus 7 audit columns, which gives 39 column names. They
            // are matched by 32 placeholders, the literal 0, two CURRENT_TIMESTAMP calls and four
            // uses of the two audit parameters, which is also 39. The 34 list entries cover every
            // distinct @name. The method does no checking of its own; the CLError from Execute is
            // returned whether the insert succeeded or failed.
            return dbdata.Execute(
                @"INSERT INTO SysDefDevice "
              + @"(DeviceID"
              + @", Can"
              + @", DeviceNM"
              + @", DeviceTyp"
              + @", FacilitiesCD"
              + @", NetBIOS"
              + @", IPAddress"
              + @", SubNetMask"
              + @", DefGateWay"
              + @", IPAddressEx"
              + @", SubNetMaskEx"
              + @", DefGateWayEx"
              + @", Maker"
              + @", Model"
              + @", Serial"
              + @", Spot"
              + @", OpxCD"
              + @", DefContGrCD"
              + @", DefLblID"
              + @", PrnSetting"
              + @", DefWSListPrnID"
              + @", DefListPrnID"
              + @", DefQCListPrnID"
              + @", MenuID"
              + @", ACID"
              + @", DeviceEx1"
              + @", DeviceEx2"
              + @", DeviceEx3"
              + @", DeviceEx4"
              + @", DeviceEx5"
              + @", Description"
              + @", Rsv1"
              + @", UpSeq"
              + @", UpDTTM"
              + @", UpPC"
              + @", UpStaff"
              + @", MakeDTTM"
              + @", MakePC"
              + @", MakeStaff) "
              + @"VALUES "
              + @"(@DeviceID"
              + @", @Can"
              + @", @DeviceNM"
              + @", @DeviceTyp"
              + @", @FacilitiesCD"
              + @", @NetBIOS"
              + @", @IPAddress"
              + @", @SubNetMask"
              + @", @DefGateWay"
              + @", @IPAddressEx"
              + @", @SubNetMaskEx"
              + @", @DefGateWayEx"
              + @", @Maker"
              + @", @Model"
              + @", @Serial"
              + @", @Spot"
              + @", @OpxCD"
              + @", @DefContGrCD"
              + @", @DefLblID"
              + @", @PrnSetting"
              + @", @DefWSListPrnID"
              + @", @DefListPrnID"
              + @", @DefQCListPrnID"
              + @", @MenuID"
              + @", @ACID"
              + @", @DeviceEx1"
              + @", @DeviceEx2"
              + @", @DeviceEx3"
              + @", @DeviceEx4"
              + @", @DeviceEx5"
              + @", @Description"
              + @", @Rsv1"
              + @", 0"
              + @", CURRENT_TIMESTAMP"
              + @", @MakePC"
              + @", @MakeStaff"
              + @", CURRENT_TIMESTAMP"
              + @", @MakePC"
              + @", @MakeStaff)"
                , paramlist);
        }

        //**********************************
        //関数　名：登録
        //関　　数：static CLError InsertRecordSysDefDeviceApp(CLDataDBData, CLDataSysDefDeviceApp)
        //説　　明：テーブル[SysDefDeviceApp]にレコードを登録する
        //引　　数：[I]CLDataDBData dbdata - データベースアクセスクラス
        //　　　　　[I]CLDataSysDefDeviceApp tbl - 登録データ
        //戻　り　値：結果
        //**********************************
        private static CLError InsertRecordSysDefDeviceApp(CLDataDBData dbdata, CLDataSysDefDeviceApp tbl)
        {
            // This follows the same pattern as the SysDefDevice insert. Eleven table fields plus
            // the two audit parameters make 13 entries for an 18-column insert.
            List<System.Data.IDbDataParameter> paramlist = new List<System.Data.IDbDataParameter>();

            paramlist.Add(dbdata.CreateParameter("@DeviceID", tbl.DeviceID));
            // DeviceID and Seq use CreateParameter here, and the remaining table fields use
            // CreateParameterW, matching the split in the insert above.
            paramlist.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            paramlist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            paramlist.Add(dbdata.CreateParameterW("@AppID", tbl.AppID));
            paramlist.Add(dbdata.CreateParameterW("@Exec", tbl.Exec));
            paramlist.Add(dbdata.CreateParameterW("@CmdLine", tbl.CmdLine));
            paramlist.Add(dbdata.CreateParameterW("@Timer", tbl.Timer));
            paramlist.Add(dbdata.CreateParameterW("@ExecDT", tbl.ExecDT));
            paramlist.Add(dbdata.CreateParameterW("@ExecTM", tbl.ExecTM));
            paramlist.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            paramlist.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            // The audit values are read when this method runs. Rows therefore carry the PC value
            // and staff ID that are current at the moment of the call.
            paramlist.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            paramlist.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // Exec is written as [Exec] because EXEC is a reserved word in T-SQL. Without the
            // brackets the column name would be parsed as a keyword and the INSERT would not
            // compile on the server. The parameter name @Exec needs no brackets. As in the device
            // insert, UpSeq is set to the literal 0, and both DTTM columns take the database's
            // clock rather than the client's.
            return dbdata.Execute(
                @"INSERT INTO SysDefDeviceApp "
              + @"(DeviceID"
              + @", Seq"
              + @", Can"
              + @", AppID"
              + @", [Exec]"
              + @", CmdLine"
              + @", Timer"
              + @", ExecDT"
              + @", ExecTM"
              + @", ParamNM"
              + @", Description"
              + @", UpSeq"
              + @", UpDTTM"
              + @", UpPC"
              + @", UpStaff"
              + @", MakeDTTM"
              + @", MakePC"
              + @", MakeStaff) "
              + @"VALUES "
              + @"(@DeviceID"
              + @", @Seq"
              + @", @Can"
              + @", @AppID"
              + @", @Exec"
              + @", @CmdLine"
              + @", @Timer"
              + @", @ExecDT"
              + @", @ExecTM"
              + @", @ParamNM"
              + @", @Description"
              + @", 0"
              + @", CURRENT_TIMESTAMP"
              + @", @MakePC"
              + @", @MakeStaff"
              + @", CURRENT_TIMESTAMP"
              + @", @MakePC"
              + @", @MakeStaff)"
                , paramlist);
        }

        //**********************************
        //関数　名：登録
        //関　　数：static CLError InsertRecordSysDefEnv(CLDataDBData, CLDataSysDefEnv)
        //説　　明：テーブル[SysDefEnv]にレコードを登録する
        //引　　数：[I]CLDataDBData dbdata - データベースアクセスクラス
        //　　　　　[I]CLDataSysDefEnv tbl - 登録データ
        //戻　り　値：結果
        //**********************************
        private static CLError InsertRecordSysDefEnv(CLDataDBData dbdata, CLDataSysDefEnv tbl)
        {
            // SysDefEnv uses the same layout with six table fields, so 8 parameter entries feed a
            // 13-column insert.
            List<System.Data.IDbDataParameter> paramlist = new List<System.Data.IDbDataParameter>();

            // ParamID is bound through CreateParameterW, unlike DeviceID in the two device tables,
            // while Seq still uses CreateParameter.
            paramlist.Add(dbdata.CreateParameterW("@ParamID", tbl.ParamID));
            paramlist.Add(dbdata.CreateParameter("@Seq", tbl.Seq));
            paramlist.Add(dbdata.CreateParameterW("@Can", tbl.Can));
            paramlist.Add(dbdata.CreateParameterW("@Setting", tbl.Setting));
            paramlist.Add(dbdata.CreateParameterW("@ParamNM", tbl.ParamNM));
            paramlist.Add(dbdata.CreateParameterW("@Description", tbl.Description));
            // These audit entries are built exactly as in the other two inserts. A change to how
            // the PC or staff value is obtained has to be made in all three methods to keep the
            // tables consistent.
            paramlist.Add(dbdata.CreateParameter("@MakePC", CLAPF.Instance.SysDefDeviceDeviceIDInt));
            paramlist.Add(dbdata.CreateParameter("@MakeStaff", CLTrzCmdIO.GetCurrentStaffID()));

            // The new row starts with UpSeq 0 and identical Up and Make PC and staff values. Its
            // two DTTM columns are both filled by CURRENT_TIMESTAMP on the server.
            return dbdata.Execute(
                @"INSERT INTO SysDefEnv "
              + @"(ParamID"
              + @", Seq"
              + @", Can"
              + @", Setting"
              + @", ParamNM"
              + @", Description"
              + @", UpSeq"
              + @", UpDTTM"
              + @", UpPC"
              + @", UpStaff"
              + @", MakeDTTM"
              + @", MakePC"
              + @", MakeStaff) "
              + @"VALUES "
              + @"(@ParamID"
              + @", @Seq"
              + @", @Can"
              + @", @Setting"
              + @", @ParamNM"
              + @", @Description"
              + @", 0"
              + @", CURRENT_TIMESTAMP"
              + @", @MakePC"
              + @", @MakeStaff"
              + @", CURRENT_TIMESTAMP"
              + @", @MakePC"
              + @", @MakeStaff)"
                , paramlist);
        }
    }
}
