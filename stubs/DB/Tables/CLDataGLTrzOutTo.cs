// Stand-in for the LRP DB library's record of table GLTrzOutTo (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzOutTo : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzOutTo";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_OutTyp = "OutTyp";
        public const string c_Column_OutCDKey = "OutCDKey";
        public const string c_Column_Can = "Can";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZOUTTO_OUTTYP_MAXLENGTH = 2,
            CL_GLTRZOUTTO_OUTCDKEY_MAXLENGTH = 32,
            CL_GLTRZOUTTO_CAN_MAXLENGTH = 1
        }

        public CLDataGLTrzOutTo() : base() { }
        public CLDataGLTrzOutTo(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "OutTyp", "OutCDKey" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string OutTyp { get { return DataBuffBase.GetStrValue("OutTyp"); } set { DataBuffBase.SetFieldValue("OutTyp", value); } }
        public string OutCDKey { get { return DataBuffBase.GetStrValue("OutCDKey"); } set { DataBuffBase.SetFieldValue("OutCDKey", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzOutTo : CLTableBase<CLDataGLTrzOutTo>
    {
        public CLTableGLTrzOutTo() : base() { }
        public CLTableGLTrzOutTo(CLAPFDB apfdb) : base(apfdb) { }
    }
}
