// Stand-in for the LRP DB library's record of table PFTrzLogon (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFTrzLogon : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFTrzLogon";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ID = "ID";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_StaffID = "StaffID";
        public const string c_Column_UID = "UID";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_Status = "Status";
        public const string c_Column_LogonTime = "LogonTime";
        public const string c_Column_LogoffTime = "LogoffTime";

        public enum enStrFieldMaxLength
        {
            CL_PFTRZLOGON_UID_MAXLENGTH = 32,
            CL_PFTRZLOGON_STATUS_MAXLENGTH = 1
        }

        public CLDataPFTrzLogon() : base() { }
        public CLDataPFTrzLogon(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ID" }; }

        public int ID { get { return DataBuffBase.GetIntValue("ID"); } set { DataBuffBase.SetFieldValue("ID", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public int StaffID { get { return DataBuffBase.GetIntValue("StaffID"); } set { DataBuffBase.SetFieldValue("StaffID", value); } }
        public string UID { get { return DataBuffBase.GetStrValue("UID"); } set { DataBuffBase.SetFieldValue("UID", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public string Status { get { return DataBuffBase.GetStrValue("Status"); } set { DataBuffBase.SetFieldValue("Status", value); } }
        public DateTime LogonTime { get { return DataBuffBase.GetDateTimeValue("LogonTime"); } set { DataBuffBase.SetFieldValue("LogonTime", value); } }
        public DateTime LogoffTime { get { return DataBuffBase.GetDateTimeValue("LogoffTime"); } set { DataBuffBase.SetFieldValue("LogoffTime", value); } }
    }

    public partial class CLTablePFTrzLogon : CLTableBase<CLDataPFTrzLogon>
    {
        public CLTablePFTrzLogon() : base() { }
        public CLTablePFTrzLogon(CLAPFDB apfdb) : base(apfdb) { }
    }
}
