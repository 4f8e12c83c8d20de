// Stand-in for the LRP DB library's record of table SysDef (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataSysDef : CLDataBuffBase
    {
        public const string TABLE_NAME = "SysDef";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_ParamID = "ParamID";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_SYS = "SYS";
        public const string c_Column_Can = "Can";
        public const string c_Column_Category = "Category";
        public const string c_Column_Setting = "Setting";
        public const string c_Column_Owner = "Owner";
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
            CL_SYSDEF_APPID_MAXLENGTH = 18,
            CL_SYSDEF_PARAMID_MAXLENGTH = 32,
            CL_SYSDEF_CAN_MAXLENGTH = 1,
            CL_SYSDEF_CATEGORY_MAXLENGTH = 3,
            CL_SYSDEF_SETTING_MAXLENGTH = 256,
            CL_SYSDEF_OWNER_MAXLENGTH = 1,
            CL_SYSDEF_PARAMNM_MAXLENGTH = 128,
            CL_SYSDEF_DESCRIPTION_MAXLENGTH = 256
        }

        public CLDataSysDef() : base() { }
        public CLDataSysDef(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "DeviceID", "AppID", "ParamID", "Seq", "SYS" }; }

        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string ParamID { get { return DataBuffBase.GetStrValue("ParamID"); } set { DataBuffBase.SetFieldValue("ParamID", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public int SYS { get { return DataBuffBase.GetIntValue("SYS"); } set { DataBuffBase.SetFieldValue("SYS", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Category { get { return DataBuffBase.GetStrValue("Category"); } set { DataBuffBase.SetFieldValue("Category", value); } }
        public string Setting { get { return DataBuffBase.GetStrValue("Setting"); } set { DataBuffBase.SetFieldValue("Setting", value); } }
        public string Owner { get { return DataBuffBase.GetStrValue("Owner"); } set { DataBuffBase.SetFieldValue("Owner", value); } }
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

    public partial class CLTableSysDef : CLTableBase<CLDataSysDef>
    {
        public CLTableSysDef() : base() { }
        public CLTableSysDef(CLAPFDB apfdb) : base(apfdb) { }
    }
}
