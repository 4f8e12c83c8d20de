// Stand-in for the LRP DB library's record of table GLMstItemChkVal (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemChkVal : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemChkVal";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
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
        public const string c_Column_InOut = "InOut";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_DepTyp = "DepTyp";
        public const string c_Column_DepCD = "DepCD";
        public const string c_Column_HLLowVal = "HLLowVal";
        public const string c_Column_HLLowCond = "HLLowCond";
        public const string c_Column_HLHighVal = "HLHighVal";
        public const string c_Column_HLHighCond = "HLHighCond";
        public const string c_Column_HLChkVal = "HLChkVal";
        public const string c_Column_WarnLowVal = "WarnLowVal";
        public const string c_Column_WarnLowCond = "WarnLowCond";
        public const string c_Column_WarnHighVal = "WarnHighVal";
        public const string c_Column_WarnHighCond = "WarnHighCond";
        public const string c_Column_WarnChkVal = "WarnChkVal";
        public const string c_Column_PanicLowVal = "PanicLowVal";
        public const string c_Column_PanicLowCond = "PanicLowCond";
        public const string c_Column_PanicHighVal = "PanicHighVal";
        public const string c_Column_PanicHighCond = "PanicHighCond";
        public const string c_Column_PanicChkVal = "PanicChkVal";
        public const string c_Column_PrnHL = "PrnHL";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCHKVAL_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMCHKVAL_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMCHKVAL_STARTDT_MAXLENGTH = 8,
            CL_GLMSTITEMCHKVAL_ENDDT_MAXLENGTH = 8,
            CL_GLMSTITEMCHKVAL_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_MALE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_FEMALE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_OTHERSEX_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_UNISEX_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_SAGE_MAXLENGTH = 7,
            CL_GLMSTITEMCHKVAL_EAGE_MAXLENGTH = 7,
            CL_GLMSTITEMCHKVAL_DIALY0_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_DIALY1_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_DIALY2_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_DIALY3_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_OPE0_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_OPE1_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_OPE2_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_OPE3_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_INOUT_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTITEMCHKVAL_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_DEPCD_MAXLENGTH = 4,
            CL_GLMSTITEMCHKVAL_HLLOWCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_HLHIGHCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_WARNLOWCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_WARNHIGHCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_PANICLOWCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_PANICHIGHCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCHKVAL_PRNHL_MAXLENGTH = 32
        }

        public CLDataGLMstItemChkVal() : base() { }
        public CLDataGLMstItemChkVal(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD", "MstKindCD", "Priority", "StartDT" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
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
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string DepTyp { get { return DataBuffBase.GetStrValue("DepTyp"); } set { DataBuffBase.SetFieldValue("DepTyp", value); } }
        public string DepCD { get { return DataBuffBase.GetStrValue("DepCD"); } set { DataBuffBase.SetFieldValue("DepCD", value); } }
        public decimal HLLowVal { get { return DataBuffBase.GetDecimalValue("HLLowVal"); } set { DataBuffBase.SetFieldValue("HLLowVal", value); } }
        public string HLLowCond { get { return DataBuffBase.GetStrValue("HLLowCond"); } set { DataBuffBase.SetFieldValue("HLLowCond", value); } }
        public decimal HLHighVal { get { return DataBuffBase.GetDecimalValue("HLHighVal"); } set { DataBuffBase.SetFieldValue("HLHighVal", value); } }
        public string HLHighCond { get { return DataBuffBase.GetStrValue("HLHighCond"); } set { DataBuffBase.SetFieldValue("HLHighCond", value); } }
        public string HLChkVal { get { return DataBuffBase.GetStrValue("HLChkVal"); } set { DataBuffBase.SetFieldValue("HLChkVal", value); } }
        public decimal WarnLowVal { get { return DataBuffBase.GetDecimalValue("WarnLowVal"); } set { DataBuffBase.SetFieldValue("WarnLowVal", value); } }
        public string WarnLowCond { get { return DataBuffBase.GetStrValue("WarnLowCond"); } set { DataBuffBase.SetFieldValue("WarnLowCond", value); } }
        public decimal WarnHighVal { get { return DataBuffBase.GetDecimalValue("WarnHighVal"); } set { DataBuffBase.SetFieldValue("WarnHighVal", value); } }
        public string WarnHighCond { get { return DataBuffBase.GetStrValue("WarnHighCond"); } set { DataBuffBase.SetFieldValue("WarnHighCond", value); } }
        public string WarnChkVal { get { return DataBuffBase.GetStrValue("WarnChkVal"); } set { DataBuffBase.SetFieldValue("WarnChkVal", value); } }
        public decimal PanicLowVal { get { return DataBuffBase.GetDecimalValue("PanicLowVal"); } set { DataBuffBase.SetFieldValue("PanicLowVal", value); } }
        public string PanicLowCond { get { return DataBuffBase.GetStrValue("PanicLowCond"); } set { DataBuffBase.SetFieldValue("PanicLowCond", value); } }
        public decimal PanicHighVal { get { return DataBuffBase.GetDecimalValue("PanicHighVal"); } set { DataBuffBase.SetFieldValue("PanicHighVal", value); } }
        public string PanicHighCond { get { return DataBuffBase.GetStrValue("PanicHighCond"); } set { DataBuffBase.SetFieldValue("PanicHighCond", value); } }
        public string PanicChkVal { get { return DataBuffBase.GetStrValue("PanicChkVal"); } set { DataBuffBase.SetFieldValue("PanicChkVal", value); } }
        public string PrnHL { get { return DataBuffBase.GetStrValue("PrnHL"); } set { DataBuffBase.SetFieldValue("PrnHL", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemChkVal : CLTableBase<CLDataGLMstItemChkVal>
    {
        public CLTableGLMstItemChkVal() : base() { }
        public CLTableGLMstItemChkVal(CLAPFDB apfdb) : base(apfdb) { }
    }
}
