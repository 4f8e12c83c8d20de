// Stand-in for the LRP DB library's record of table GLMstItemChkReexm (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemChkReexm : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemChkReexm";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_ChkTyp = "ChkTyp";
        public const string c_Column_Priority = "Priority";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_Male = "Male";
        public const string c_Column_Female = "Female";
        public const string c_Column_OtherSex = "OtherSex";
        public const string c_Column_Unisex = "Unisex";
        public const string c_Column_SAge = "SAge";
        public const string c_Column_EAge = "EAge";
        public const string c_Column_Dialy0 = "Dialy0";
        public const string c_Column_Dialy1 = "Dialy1";
        public const string c_Column_Dialy2 = "Dialy2";
        public const string c_Column_Dialy3 = "Dialy3";
        public const string c_Column_Ope0 = "Ope0";
        public const string c_Column_Ope1 = "Ope1";
        public const string c_Column_Ope2 = "Ope2";
        public const string c_Column_Ope3 = "Ope3";
        public const string c_Column_SChkTerm = "SChkTerm";
        public const string c_Column_EChkTerm = "EChkTerm";
        public const string c_Column_SChkVal = "SChkVal";
        public const string c_Column_EChkVal = "EChkVal";
        public const string c_Column_InOut = "InOut";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_DepTyp = "DepTyp";
        public const string c_Column_DepCD = "DepCD";
        public const string c_Column_LowValDiff = "LowValDiff";
        public const string c_Column_HighValDiff = "HighValDiff";
        public const string c_Column_LowValRatio = "LowValRatio";
        public const string c_Column_HighValRatio = "HighValRatio";
        public const string c_Column_ChkVal = "ChkVal";
        public const string c_Column_ReexmVal = "ReexmVal";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCHKREEXM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMCHKREEXM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMCHKREEXM_CHKTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_STARTDT_MAXLENGTH = 8,
            CL_GLMSTITEMCHKREEXM_ENDDT_MAXLENGTH = 8,
            CL_GLMSTITEMCHKREEXM_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_MALE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_FEMALE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_OTHERSEX_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_UNISEX_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_SAGE_MAXLENGTH = 7,
            CL_GLMSTITEMCHKREEXM_EAGE_MAXLENGTH = 7,
            CL_GLMSTITEMCHKREEXM_DIALY0_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_DIALY1_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_DIALY2_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_DIALY3_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_OPE0_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_OPE1_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_OPE2_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_OPE3_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_INOUT_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTITEMCHKREEXM_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKREEXM_DEPCD_MAXLENGTH = 4,
            CL_GLMSTITEMCHKREEXM_CHKVAL_MAXLENGTH = 256,
            CL_GLMSTITEMCHKREEXM_REEXMVAL_MAXLENGTH = 256
        }

        public CLDataGLMstItemChkReexm() : base() { }
        public CLDataGLMstItemChkReexm(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD", "MstKindCD", "ChkTyp", "StartDT", "Priority" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string ChkTyp { get { return DataBuffBase.GetStrValue("ChkTyp"); } set { DataBuffBase.SetFieldValue("ChkTyp", value); } }
        public int Priority { get { return DataBuffBase.GetIntValue("Priority"); } set { DataBuffBase.SetFieldValue("Priority", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Male { get { return DataBuffBase.GetStrValue("Male"); } set { DataBuffBase.SetFieldValue("Male", value); } }
        public string Female { get { return DataBuffBase.GetStrValue("Female"); } set { DataBuffBase.SetFieldValue("Female", value); } }
        public string OtherSex { get { return DataBuffBase.GetStrValue("OtherSex"); } set { DataBuffBase.SetFieldValue("OtherSex", value); } }
        public string Unisex { get { return DataBuffBase.GetStrValue("Unisex"); } set { DataBuffBase.SetFieldValue("Unisex", value); } }
        public string SAge { get { return DataBuffBase.GetStrValue("SAge"); } set { DataBuffBase.SetFieldValue("SAge", value); } }
        public string EAge { get { return DataBuffBase.GetStrValue("EAge"); } set { DataBuffBase.SetFieldValue("EAge", value); } }
        public string Dialy0 { get { return DataBuffBase.GetStrValue("Dialy0"); } set { DataBuffBase.SetFieldValue("Dialy0", value); } }
        public string Dialy1 { get { return DataBuffBase.GetStrValue("Dialy1"); } set { DataBuffBase.SetFieldValue("Dialy1", value); } }
        public string Dialy2 { get { return DataBuffBase.GetStrValue("Dialy2"); } set { DataBuffBase.SetFieldValue("Dialy2", value); } }
        public string Dialy3 { get { return DataBuffBase.GetStrValue("Dialy3"); } set { DataBuffBase.SetFieldValue("Dialy3", value); } }
        public string Ope0 { get { return DataBuffBase.GetStrValue("Ope0"); } set { DataBuffBase.SetFieldValue("Ope0", value); } }
        public string Ope1 { get { return DataBuffBase.GetStrValue("Ope1"); } set { DataBuffBase.SetFieldValue("Ope1", value); } }
        public string Ope2 { get { return DataBuffBase.GetStrValue("Ope2"); } set { DataBuffBase.SetFieldValue("Ope2", value); } }
        public string Ope3 { get { return DataBuffBase.GetStrValue("Ope3"); } set { DataBuffBase.SetFieldValue("Ope3", value); } }
        public int SChkTerm { get { return DataBuffBase.GetIntValue("SChkTerm"); } set { DataBuffBase.SetFieldValue("SChkTerm", value); } }
        public int EChkTerm { get { return DataBuffBase.GetIntValue("EChkTerm"); } set { DataBuffBase.SetFieldValue("EChkTerm", value); } }
        public decimal SChkVal { get { return DataBuffBase.GetDecimalValue("SChkVal"); } set { DataBuffBase.SetFieldValue("SChkVal", value); } }
        public decimal EChkVal { get { return DataBuffBase.GetDecimalValue("EChkVal"); } set { DataBuffBase.SetFieldValue("EChkVal", value); } }
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string DepTyp { get { return DataBuffBase.GetStrValue("DepTyp"); } set { DataBuffBase.SetFieldValue("DepTyp", value); } }
        public string DepCD { get { return DataBuffBase.GetStrValue("DepCD"); } set { DataBuffBase.SetFieldValue("DepCD", value); } }
        public decimal LowValDiff { get { return DataBuffBase.GetDecimalValue("LowValDiff"); } set { DataBuffBase.SetFieldValue("LowValDiff", value); } }
        public decimal HighValDiff { get { return DataBuffBase.GetDecimalValue("HighValDiff"); } set { DataBuffBase.SetFieldValue("HighValDiff", value); } }
        public decimal LowValRatio { get { return DataBuffBase.GetDecimalValue("LowValRatio"); } set { DataBuffBase.SetFieldValue("LowValRatio", value); } }
        public decimal HighValRatio { get { return DataBuffBase.GetDecimalValue("HighValRatio"); } set { DataBuffBase.SetFieldValue("HighValRatio", value); } }
        public string ChkVal { get { return DataBuffBase.GetStrValue("ChkVal"); } set { DataBuffBase.SetFieldValue("ChkVal", value); } }
        public string ReexmVal { get { return DataBuffBase.GetStrValue("ReexmVal"); } set { DataBuffBase.SetFieldValue("ReexmVal", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemChkReexm : CLTableBase<CLDataGLMstItemChkReexm>
    {
        public CLTableGLMstItemChkReexm() : base() { }
        public CLTableGLMstItemChkReexm(CLAPFDB apfdb) : base(apfdb) { }
    }
}
