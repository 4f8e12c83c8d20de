// Stand-in for the LRP DB library's record of table GLDatKey (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatKey : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatKey";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OtherSYS = "OtherSYS";
        public const string c_Column_HisCD = "HisCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_GuiHisCD = "GuiHisCD";
        public const string c_Column_RID = "RID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATKEY_OTHERSYS_MAXLENGTH = 3,
            CL_GLDATKEY_HISCD_MAXLENGTH = 64,
            CL_GLDATKEY_CAN_MAXLENGTH = 1,
            CL_GLDATKEY_GUIHISCD_MAXLENGTH = 64
        }

        public CLDataGLDatKey() : base() { }
        public CLDataGLDatKey(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OtherSYS", "HisCD" }; }

        public string OtherSYS { get { return DataBuffBase.GetStrValue("OtherSYS"); } set { DataBuffBase.SetFieldValue("OtherSYS", value); } }
        public string HisCD { get { return DataBuffBase.GetStrValue("HisCD"); } set { DataBuffBase.SetFieldValue("HisCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string GuiHisCD { get { return DataBuffBase.GetStrValue("GuiHisCD"); } set { DataBuffBase.SetFieldValue("GuiHisCD", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatKey : CLTableBase<CLDataGLDatKey>
    {
        public CLTableGLDatKey() : base() { }
        public CLTableGLDatKey(CLAPFDB apfdb) : base(apfdb) { }
    }
}
