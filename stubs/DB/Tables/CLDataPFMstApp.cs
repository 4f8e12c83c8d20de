// Stand-in for the LRP DB library's record of table PFMstApp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstApp : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstApp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AppID = "AppID";
        public const string c_Column_Can = "Can";
        public const string c_Column_AppTitle = "AppTitle";
        public const string c_Column_AppNM = "AppNM";
        public const string c_Column_CmdLine = "CmdLine";
        public const string c_Column_AppTitleForeColID = "AppTitleForeColID";
        public const string c_Column_AppTitleBackColID = "AppTitleBackColID";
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
            CL_PFMSTAPP_APPID_MAXLENGTH = 18,
            CL_PFMSTAPP_CAN_MAXLENGTH = 1,
            CL_PFMSTAPP_APPTITLE_MAXLENGTH = 256,
            CL_PFMSTAPP_APPNM_MAXLENGTH = 256,
            CL_PFMSTAPP_CMDLINE_MAXLENGTH = 256,
            CL_PFMSTAPP_DESCRIPTION_MAXLENGTH = 256
        }

        public CLDataPFMstApp() : base() { }
        public CLDataPFMstApp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AppID" }; }

        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AppTitle { get { return DataBuffBase.GetStrValue("AppTitle"); } set { DataBuffBase.SetFieldValue("AppTitle", value); } }
        public string AppNM { get { return DataBuffBase.GetStrValue("AppNM"); } set { DataBuffBase.SetFieldValue("AppNM", value); } }
        public string CmdLine { get { return DataBuffBase.GetStrValue("CmdLine"); } set { DataBuffBase.SetFieldValue("CmdLine", value); } }
        public int AppTitleForeColID { get { return DataBuffBase.GetIntValue("AppTitleForeColID"); } set { DataBuffBase.SetFieldValue("AppTitleForeColID", value); } }
        public int AppTitleBackColID { get { return DataBuffBase.GetIntValue("AppTitleBackColID"); } set { DataBuffBase.SetFieldValue("AppTitleBackColID", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstApp : CLTableBase<CLDataPFMstApp>
    {
        public CLTablePFMstApp() : base() { }
        public CLTablePFMstApp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
