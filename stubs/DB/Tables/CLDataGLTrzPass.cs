// Stand-in for the LRP DB library's record of table GLTrzPass (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzPass : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzPass";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_LineCD = "LineCD";
        public const string c_Column_PassTyp = "PassTyp";
        public const string c_Column_RID = "RID";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_AssyDT = "AssyDT";
        public const string c_Column_PassSeq = "PassSeq";
        public const string c_Column_SID = "SID";
        public const string c_Column_RackID = "RackID";
        public const string c_Column_RackPos = "RackPos";
        public const string c_Column_Area = "Area";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZPASS_LINECD_MAXLENGTH = 2,
            CL_GLTRZPASS_PASSTYP_MAXLENGTH = 3,
            CL_GLTRZPASS_CAN_MAXLENGTH = 1,
            CL_GLTRZPASS_ASSYDT_MAXLENGTH = 8,
            CL_GLTRZPASS_SID_MAXLENGTH = 20,
            CL_GLTRZPASS_RACKID_MAXLENGTH = 10,
            CL_GLTRZPASS_RACKPOS_MAXLENGTH = 4,
            CL_GLTRZPASS_AREA_MAXLENGTH = 2,
            CL_GLTRZPASS_RSV1_MAXLENGTH = 128
        }

        public CLDataGLTrzPass() : base() { }
        public CLDataGLTrzPass(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "LineCD", "PassTyp", "RID", "InContSeq" }; }

        public string LineCD { get { return DataBuffBase.GetStrValue("LineCD"); } set { DataBuffBase.SetFieldValue("LineCD", value); } }
        public string PassTyp { get { return DataBuffBase.GetStrValue("PassTyp"); } set { DataBuffBase.SetFieldValue("PassTyp", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AssyDT { get { return DataBuffBase.GetStrValue("AssyDT"); } set { DataBuffBase.SetFieldValue("AssyDT", value); } }
        public int PassSeq { get { return DataBuffBase.GetIntValue("PassSeq"); } set { DataBuffBase.SetFieldValue("PassSeq", value); } }
        public string SID { get { return DataBuffBase.GetStrValue("SID"); } set { DataBuffBase.SetFieldValue("SID", value); } }
        public string RackID { get { return DataBuffBase.GetStrValue("RackID"); } set { DataBuffBase.SetFieldValue("RackID", value); } }
        public string RackPos { get { return DataBuffBase.GetStrValue("RackPos"); } set { DataBuffBase.SetFieldValue("RackPos", value); } }
        public string Area { get { return DataBuffBase.GetStrValue("Area"); } set { DataBuffBase.SetFieldValue("Area", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzPass : CLTableBase<CLDataGLTrzPass>
    {
        public CLTableGLTrzPass() : base() { }
        public CLTableGLTrzPass(CLAPFDB apfdb) : base(apfdb) { }
    }
}
