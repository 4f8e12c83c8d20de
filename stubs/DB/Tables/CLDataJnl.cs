// Stand-in for the LRP DB library's record of table Jnl (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataJnl : CLDataBuffBase
    {
        public const string TABLE_NAME = "Jnl";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_JnlUpSeq = "JnlUpSeq";
        public const string c_Column_KeyCategory = "KeyCategory";
        public const string c_Column_KeyInfo = "KeyInfo";
        public const string c_Column_CmdTyp = "CmdTyp";
        public const string c_Column_Version = "Version";
        public const string c_Column_StaffID = "StaffID";
        public const string c_Column_Timestamp = "Timestamp";
        public const string c_Column_OwnerID = "OwnerID";
        public const string c_Column_InDataImage = "InDataImage";
        public const string c_Column_OutDataImage = "OutDataImage";
        public const string c_Column_Status = "Status";

        public enum enStrFieldMaxLength
        {
            CL_JNL_KEYCATEGORY_MAXLENGTH = 1,
            CL_JNL_KEYINFO_MAXLENGTH = 32,
            CL_JNL_CMDTYP_MAXLENGTH = 3,
            CL_JNL_VERSION_MAXLENGTH = 4,
            CL_JNL_STATUS_MAXLENGTH = 1
        }

        public CLDataJnl() : base() { }
        public CLDataJnl(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "JnlUpSeq" }; }

        public long JnlUpSeq { get { return DataBuffBase.GetLongValue("JnlUpSeq"); } set { DataBuffBase.SetFieldValue("JnlUpSeq", value); } }
        public string KeyCategory { get { return DataBuffBase.GetStrValue("KeyCategory"); } set { DataBuffBase.SetFieldValue("KeyCategory", value); } }
        public string KeyInfo { get { return DataBuffBase.GetStrValue("KeyInfo"); } set { DataBuffBase.SetFieldValue("KeyInfo", value); } }
        public string CmdTyp { get { return DataBuffBase.GetStrValue("CmdTyp"); } set { DataBuffBase.SetFieldValue("CmdTyp", value); } }
        public string Version { get { return DataBuffBase.GetStrValue("Version"); } set { DataBuffBase.SetFieldValue("Version", value); } }
        public int StaffID { get { return DataBuffBase.GetIntValue("StaffID"); } set { DataBuffBase.SetFieldValue("StaffID", value); } }
        public DateTime Timestamp { get { return DataBuffBase.GetDateTimeValue("Timestamp"); } set { DataBuffBase.SetFieldValue("Timestamp", value); } }
        public int OwnerID { get { return DataBuffBase.GetIntValue("OwnerID"); } set { DataBuffBase.SetFieldValue("OwnerID", value); } }
        public byte[] InDataImage { get { return DataBuffBase.GetBytesValue("InDataImage"); } set { DataBuffBase.SetFieldValue("InDataImage", value); } }
        public byte[] OutDataImage { get { return DataBuffBase.GetBytesValue("OutDataImage"); } set { DataBuffBase.SetFieldValue("OutDataImage", value); } }
        public string Status { get { return DataBuffBase.GetStrValue("Status"); } set { DataBuffBase.SetFieldValue("Status", value); } }
    }

    public partial class CLTableJnl : CLTableBase<CLDataJnl>
    {
        public CLTableJnl() : base() { }
        public CLTableJnl(CLAPFDB apfdb) : base(apfdb) { }
    }
}
