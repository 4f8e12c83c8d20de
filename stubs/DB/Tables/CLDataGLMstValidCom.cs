// Stand-in for the LRP DB library's record of table GLMstValidCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstValidCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstValidCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ValidComCD = "ValidComCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_ValidCom = "ValidCom";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTVALIDCOM_VALIDCOMCD_MAXLENGTH = 4,
            CL_GLMSTVALIDCOM_CAN_MAXLENGTH = 1,
            CL_GLMSTVALIDCOM_VALIDCOM_MAXLENGTH = 64
        }

        public CLDataGLMstValidCom() : base() { }
        public CLDataGLMstValidCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ValidComCD" }; }

        public string ValidComCD { get { return DataBuffBase.GetStrValue("ValidComCD"); } set { DataBuffBase.SetFieldValue("ValidComCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ValidCom { get { return DataBuffBase.GetStrValue("ValidCom"); } set { DataBuffBase.SetFieldValue("ValidCom", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstValidCom : CLTableBase<CLDataGLMstValidCom>
    {
        public CLTableGLMstValidCom() : base() { }
        public CLTableGLMstValidCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
