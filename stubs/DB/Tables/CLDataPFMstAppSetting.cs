// Stand-in for the LRP DB library's record of table PFMstAppSetting (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstAppSetting : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstAppSetting";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AppID = "AppID";
        public const string c_Column_ParamID1 = "ParamID1";
        public const string c_Column_ParamID2 = "ParamID2";
        public const string c_Column_Can = "Can";
        public const string c_Column_Setting = "Setting";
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
            CL_PFMSTAPPSETTING_APPID_MAXLENGTH = 18,
            CL_PFMSTAPPSETTING_PARAMID1_MAXLENGTH = 32,
            CL_PFMSTAPPSETTING_PARAMID2_MAXLENGTH = 32,
            CL_PFMSTAPPSETTING_CAN_MAXLENGTH = 1,
            CL_PFMSTAPPSETTING_PARAMNM_MAXLENGTH = 128,
            CL_PFMSTAPPSETTING_DESCRIPTION_MAXLENGTH = 256
        }

        public CLDataPFMstAppSetting() : base() { }
        public CLDataPFMstAppSetting(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AppID", "ParamID1", "ParamID2" }; }

        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string ParamID1 { get { return DataBuffBase.GetStrValue("ParamID1"); } set { DataBuffBase.SetFieldValue("ParamID1", value); } }
        public string ParamID2 { get { return DataBuffBase.GetStrValue("ParamID2"); } set { DataBuffBase.SetFieldValue("ParamID2", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Setting { get { return DataBuffBase.GetStrValue("Setting"); } set { DataBuffBase.SetFieldValue("Setting", value); } }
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

    public partial class CLTablePFMstAppSetting : CLTableBase<CLDataPFMstAppSetting>
    {
        public CLTablePFMstAppSetting() : base() { }
        public CLTablePFMstAppSetting(CLAPFDB apfdb) : base(apfdb) { }
    }
}
