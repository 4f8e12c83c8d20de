// Stand-in for the LRP DB library's record of table GLTrzRepLog (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzRepLog : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzRepLog";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AppID = "AppID";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_ExecDT = "ExecDT";
        public const string c_Column_ExecSeq = "ExecSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_ExecDTTM = "ExecDTTM";
        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_Rev = "Rev";
        public const string c_Column_RID = "RID";
        public const string c_Column_OutSTS = "OutSTS";
        public const string c_Column_RsltUpDTTM = "RsltUpDTTM";
        public const string c_Column_Err = "Err";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZREPLOG_APPID_MAXLENGTH = 18,
            CL_GLTRZREPLOG_EXECDT_MAXLENGTH = 8,
            CL_GLTRZREPLOG_CAN_MAXLENGTH = 1,
            CL_GLTRZREPLOG_REPTYP_MAXLENGTH = 1,
            CL_GLTRZREPLOG_REPCD_MAXLENGTH = 3,
            CL_GLTRZREPLOG_OUTSTS_MAXLENGTH = 1,
            CL_GLTRZREPLOG_ERR_MAXLENGTH = 256
        }

        public CLDataGLTrzRepLog() : base() { }
        public CLDataGLTrzRepLog(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AppID", "DeviceID", "ExecDT", "ExecSeq" }; }

        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string ExecDT { get { return DataBuffBase.GetStrValue("ExecDT"); } set { DataBuffBase.SetFieldValue("ExecDT", value); } }
        public int ExecSeq { get { return DataBuffBase.GetIntValue("ExecSeq"); } set { DataBuffBase.SetFieldValue("ExecSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public DateTime ExecDTTM { get { return DataBuffBase.GetDateTimeValue("ExecDTTM"); } set { DataBuffBase.SetFieldValue("ExecDTTM", value); } }
        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public int Rev { get { return DataBuffBase.GetIntValue("Rev"); } set { DataBuffBase.SetFieldValue("Rev", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string OutSTS { get { return DataBuffBase.GetStrValue("OutSTS"); } set { DataBuffBase.SetFieldValue("OutSTS", value); } }
        public DateTime RsltUpDTTM { get { return DataBuffBase.GetDateTimeValue("RsltUpDTTM"); } set { DataBuffBase.SetFieldValue("RsltUpDTTM", value); } }
        public string Err { get { return DataBuffBase.GetStrValue("Err"); } set { DataBuffBase.SetFieldValue("Err", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzRepLog : CLTableBase<CLDataGLTrzRepLog>
    {
        public CLTableGLTrzRepLog() : base() { }
        public CLTableGLTrzRepLog(CLAPFDB apfdb) : base(apfdb) { }
    }
}
