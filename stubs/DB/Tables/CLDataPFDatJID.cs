// Stand-in for the LRP DB library's record of table PFDatJID (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFDatJID : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFDatJID";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_JID = "JID";
        public const string c_Column_RID = "RID";
        public const string c_Column_Can = "Can";
        public const string c_Column_SYS = "SYS";
        public const string c_Column_SubSYS = "SubSYS";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFDATJID_CAN_MAXLENGTH = 1
        }

        public CLDataPFDatJID() : base() { }
        public CLDataPFDatJID(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "JID", "RID" }; }

        public long JID { get { return DataBuffBase.GetLongValue("JID"); } set { DataBuffBase.SetFieldValue("JID", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int SYS { get { return DataBuffBase.GetIntValue("SYS"); } set { DataBuffBase.SetFieldValue("SYS", value); } }
        public int SubSYS { get { return DataBuffBase.GetIntValue("SubSYS"); } set { DataBuffBase.SetFieldValue("SubSYS", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFDatJID : CLTableBase<CLDataPFDatJID>
    {
        public CLTablePFDatJID() : base() { }
        public CLTablePFDatJID(CLAPFDB apfdb) : base(apfdb) { }
    }
}
