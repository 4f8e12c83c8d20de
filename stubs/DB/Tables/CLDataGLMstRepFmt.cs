// Stand-in for the LRP DB library's record of table GLMstRepFmt (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRepFmt : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRepFmt";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_Category = "Category";
        public const string c_Column_ParamID = "ParamID";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_Style = "Style";
        public const string c_Column_Setting = "Setting";
        public const string c_Column_ParamNM = "ParamNM";
        public const string c_Column_Description = "Description";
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
            CL_GLMSTREPFMT_CATEGORY_MAXLENGTH = 32,
            CL_GLMSTREPFMT_PARAMID_MAXLENGTH = 32,
            CL_GLMSTREPFMT_CAN_MAXLENGTH = 1,
            CL_GLMSTREPFMT_SETTING_MAXLENGTH = 128,
            CL_GLMSTREPFMT_PARAMNM_MAXLENGTH = 128,
            CL_GLMSTREPFMT_DESCRIPTION_MAXLENGTH = 256,
            CL_GLMSTREPFMT_RSV1_MAXLENGTH = 1
        }

        public CLDataGLMstRepFmt() : base() { }
        public CLDataGLMstRepFmt(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "Category", "ParamID", "Seq" }; }

        public string Category { get { return DataBuffBase.GetStrValue("Category"); } set { DataBuffBase.SetFieldValue("Category", value); } }
        public string ParamID { get { return DataBuffBase.GetStrValue("ParamID"); } set { DataBuffBase.SetFieldValue("ParamID", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int Style { get { return DataBuffBase.GetIntValue("Style"); } set { DataBuffBase.SetFieldValue("Style", value); } }
        public string Setting { get { return DataBuffBase.GetStrValue("Setting"); } set { DataBuffBase.SetFieldValue("Setting", value); } }
        public string ParamNM { get { return DataBuffBase.GetStrValue("ParamNM"); } set { DataBuffBase.SetFieldValue("ParamNM", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRepFmt : CLTableBase<CLDataGLMstRepFmt>
    {
        public CLTableGLMstRepFmt() : base() { }
        public CLTableGLMstRepFmt(CLAPFDB apfdb) : base(apfdb) { }
    }
}
