// Stand-in for the LRP DB library's record of table GLMstRepConfig (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRepConfig : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRepConfig";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_RepSeq = "RepSeq";
        public const string c_Column_Category = "Category";
        public const string c_Column_DefNM = "DefNM";
        public const string c_Column_DefSeq = "DefSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_Setting = "Setting";
        public const string c_Column_Description = "Description";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTREPCONFIG_REPTYP_MAXLENGTH = 1,
            CL_GLMSTREPCONFIG_REPCD_MAXLENGTH = 3,
            CL_GLMSTREPCONFIG_CATEGORY_MAXLENGTH = 64,
            CL_GLMSTREPCONFIG_DEFNM_MAXLENGTH = 64,
            CL_GLMSTREPCONFIG_CAN_MAXLENGTH = 1,
            CL_GLMSTREPCONFIG_SETTING_MAXLENGTH = 128,
            CL_GLMSTREPCONFIG_DESCRIPTION_MAXLENGTH = 256
        }

        public CLDataGLMstRepConfig() : base() { }
        public CLDataGLMstRepConfig(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RepTyp", "RepCD", "RepSeq", "Category", "DefNM", "DefSeq" }; }

        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public int RepSeq { get { return DataBuffBase.GetIntValue("RepSeq"); } set { DataBuffBase.SetFieldValue("RepSeq", value); } }
        public string Category { get { return DataBuffBase.GetStrValue("Category"); } set { DataBuffBase.SetFieldValue("Category", value); } }
        public string DefNM { get { return DataBuffBase.GetStrValue("DefNM"); } set { DataBuffBase.SetFieldValue("DefNM", value); } }
        public int DefSeq { get { return DataBuffBase.GetIntValue("DefSeq"); } set { DataBuffBase.SetFieldValue("DefSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Setting { get { return DataBuffBase.GetStrValue("Setting"); } set { DataBuffBase.SetFieldValue("Setting", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRepConfig : CLTableBase<CLDataGLMstRepConfig>
    {
        public CLTableGLMstRepConfig() : base() { }
        public CLTableGLMstRepConfig(CLAPFDB apfdb) : base(apfdb) { }
    }
}
