// Stand-in for the LRP DB library's record of table GLMstSection (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstSection : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstSection";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_SectionCD = "SectionCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_SectionANM = "SectionANM";
        public const string c_Column_SectionPNM = "SectionPNM";
        public const string c_Column_SectionFNM = "SectionFNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTSECTION_SECTIONCD_MAXLENGTH = 2,
            CL_GLMSTSECTION_CAN_MAXLENGTH = 1,
            CL_GLMSTSECTION_SECTIONANM_MAXLENGTH = 32,
            CL_GLMSTSECTION_SECTIONPNM_MAXLENGTH = 64,
            CL_GLMSTSECTION_SECTIONFNM_MAXLENGTH = 64
        }

        public CLDataGLMstSection() : base() { }
        public CLDataGLMstSection(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "SectionCD" }; }

        public string SectionCD { get { return DataBuffBase.GetStrValue("SectionCD"); } set { DataBuffBase.SetFieldValue("SectionCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string SectionANM { get { return DataBuffBase.GetStrValue("SectionANM"); } set { DataBuffBase.SetFieldValue("SectionANM", value); } }
        public string SectionPNM { get { return DataBuffBase.GetStrValue("SectionPNM"); } set { DataBuffBase.SetFieldValue("SectionPNM", value); } }
        public string SectionFNM { get { return DataBuffBase.GetStrValue("SectionFNM"); } set { DataBuffBase.SetFieldValue("SectionFNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstSection : CLTableBase<CLDataGLMstSection>
    {
        public CLTableGLMstSection() : base() { }
        public CLTableGLMstSection(CLAPFDB apfdb) : base(apfdb) { }
    }
}
