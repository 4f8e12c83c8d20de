// Stand-in for the LRP DB library's record of table SysDefDeviceApp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataSysDefDeviceApp : CLDataBuffBase
    {
        public const string TABLE_NAME = "SysDefDeviceApp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_Exec = "Exec";
        public const string c_Column_CmdLine = "CmdLine";
        public const string c_Column_Timer = "Timer";
        public const string c_Column_ExecDT = "ExecDT";
        public const string c_Column_ExecTM = "ExecTM";
        public const string c_Column_ParamNM = "ParamNM";
        public const string c_Column_Description = "Description";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_SYSDEFDEVICEAPP_CAN_MAXLENGTH = 1,
            CL_SYSDEFDEVICEAPP_APPID_MAXLENGTH = 18,
            CL_SYSDEFDEVICEAPP_EXEC_MAXLENGTH = 1,
            CL_SYSDEFDEVICEAPP_CMDLINE_MAXLENGTH = 256,
            CL_SYSDEFDEVICEAPP_TIMER_MAXLENGTH = 32,
            CL_SYSDEFDEVICEAPP_EXECDT_MAXLENGTH = 8,
            CL_SYSDEFDEVICEAPP_EXECTM_MAXLENGTH = 4,
            CL_SYSDEFDEVICEAPP_PARAMNM_MAXLENGTH = 128,
            CL_SYSDEFDEVICEAPP_DESCRIPTION_MAXLENGTH = 256
        }

        public CLDataSysDefDeviceApp() : base() { }
        public CLDataSysDefDeviceApp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "DeviceID", "Seq" }; }

        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string Exec { get { return DataBuffBase.GetStrValue("Exec"); } set { DataBuffBase.SetFieldValue("Exec", value); } }
        public string CmdLine { get { return DataBuffBase.GetStrValue("CmdLine"); } set { DataBuffBase.SetFieldValue("CmdLine", value); } }
        public string Timer { get { return DataBuffBase.GetStrValue("Timer"); } set { DataBuffBase.SetFieldValue("Timer", value); } }
        public string ExecDT { get { return DataBuffBase.GetStrValue("ExecDT"); } set { DataBuffBase.SetFieldValue("ExecDT", value); } }
        public string ExecTM { get { return DataBuffBase.GetStrValue("ExecTM"); } set { DataBuffBase.SetFieldValue("ExecTM", value); } }
        public string ParamNM { get { return DataBuffBase.GetStrValue("ParamNM"); } set { DataBuffBase.SetFieldValue("ParamNM", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableSysDefDeviceApp : CLTableBase<CLDataSysDefDeviceApp>
    {
        public CLTableSysDefDeviceApp() : base() { }
        public CLTableSysDefDeviceApp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
