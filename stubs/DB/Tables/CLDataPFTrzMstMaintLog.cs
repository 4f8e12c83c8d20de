// Stand-in for the LRP DB library's record of table PFTrzMstMaintLog (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFTrzMstMaintLog : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFTrzMstMaintLog";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ID = "ID";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_KeyField = "KeyField";
        public const string c_Column_Timestamp = "Timestamp";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_StaffID = "StaffID";
        public const string c_Column_Com = "Com";
        public const string c_Column_JnlUpSeq = "JnlUpSeq";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFTRZMSTMAINTLOG_APPID_MAXLENGTH = 18,
            CL_PFTRZMSTMAINTLOG_KEYFIELD_MAXLENGTH = 400,
            CL_PFTRZMSTMAINTLOG_COM_MAXLENGTH = 64
        }

        public CLDataPFTrzMstMaintLog() : base() { }
        public CLDataPFTrzMstMaintLog(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ID" }; }

        public long ID { get { return DataBuffBase.GetLongValue("ID"); } set { DataBuffBase.SetFieldValue("ID", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string KeyField { get { return DataBuffBase.GetStrValue("KeyField"); } set { DataBuffBase.SetFieldValue("KeyField", value); } }
        public DateTime Timestamp { get { return DataBuffBase.GetDateTimeValue("Timestamp"); } set { DataBuffBase.SetFieldValue("Timestamp", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public int StaffID { get { return DataBuffBase.GetIntValue("StaffID"); } set { DataBuffBase.SetFieldValue("StaffID", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public long JnlUpSeq { get { return DataBuffBase.GetLongValue("JnlUpSeq"); } set { DataBuffBase.SetFieldValue("JnlUpSeq", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFTrzMstMaintLog : CLTableBase<CLDataPFTrzMstMaintLog>
    {
        public CLTablePFTrzMstMaintLog() : base() { }
        public CLTablePFTrzMstMaintLog(CLAPFDB apfdb) : base(apfdb) { }
    }
}
