// Stand-in for the LRP DB library's record of table GLMstField (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstField : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstField";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_FieldCD = "FieldCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_FieldANM = "FieldANM";
        public const string c_Column_FieldPNM = "FieldPNM";
        public const string c_Column_FieldFNM = "FieldFNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTFIELD_FIELDCD_MAXLENGTH = 4,
            CL_GLMSTFIELD_CAN_MAXLENGTH = 1,
            CL_GLMSTFIELD_FIELDANM_MAXLENGTH = 10,
            CL_GLMSTFIELD_FIELDPNM_MAXLENGTH = 32,
            CL_GLMSTFIELD_FIELDFNM_MAXLENGTH = 64
        }

        public CLDataGLMstField() : base() { }
        public CLDataGLMstField(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "FieldCD" }; }

        public string FieldCD { get { return DataBuffBase.GetStrValue("FieldCD"); } set { DataBuffBase.SetFieldValue("FieldCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string FieldANM { get { return DataBuffBase.GetStrValue("FieldANM"); } set { DataBuffBase.SetFieldValue("FieldANM", value); } }
        public string FieldPNM { get { return DataBuffBase.GetStrValue("FieldPNM"); } set { DataBuffBase.SetFieldValue("FieldPNM", value); } }
        public string FieldFNM { get { return DataBuffBase.GetStrValue("FieldFNM"); } set { DataBuffBase.SetFieldValue("FieldFNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstField : CLTableBase<CLDataGLMstField>
    {
        public CLTableGLMstField() : base() { }
        public CLTableGLMstField(CLAPFDB apfdb) : base(apfdb) { }
    }
}
