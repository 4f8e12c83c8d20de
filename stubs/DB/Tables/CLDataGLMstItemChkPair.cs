// Stand-in for the LRP DB library's record of table GLMstItemChkPair (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemChkPair : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemChkPair";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemPairCD = "ItemPairCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_ItemPairNM = "ItemPairNM";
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
        public const string c_Column_CondItemCD = "CondItemCD";
        public const string c_Column_CondItemTyp = "CondItemTyp";
        public const string c_Column_CondHigh = "CondHigh";
        public const string c_Column_CondLow = "CondLow";
        public const string c_Column_InOut = "InOut";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_DepTyp = "DepTyp";
        public const string c_Column_DepCD = "DepCD";
        public const string c_Column_JudgeTyp = "JudgeTyp";
        public const string c_Column_WarnViewFlg = "WarnViewFlg";
        public const string c_Column_UnusualTyp = "UnusualTyp";
        public const string c_Column_Infix = "Infix";
        public const string c_Column_Postfix = "Postfix";
        public const string c_Column_High = "High";
        public const string c_Column_Low = "Low";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCHKPAIR_ITEMPAIRCD_MAXLENGTH = 4,
            CL_GLMSTITEMCHKPAIR_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_ITEMPAIRNM_MAXLENGTH = 32,
            CL_GLMSTITEMCHKPAIR_MALE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_FEMALE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_OTHERSEX_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_UNISEX_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_SAGE_MAXLENGTH = 7,
            CL_GLMSTITEMCHKPAIR_EAGE_MAXLENGTH = 7,
            CL_GLMSTITEMCHKPAIR_DIALY0_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_DIALY1_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_DIALY2_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_DIALY3_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_OPE0_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_OPE1_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_OPE2_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_OPE3_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_CONDITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMCHKPAIR_CONDITEMTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_INOUT_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTITEMCHKPAIR_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_DEPCD_MAXLENGTH = 4,
            CL_GLMSTITEMCHKPAIR_JUDGETYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_WARNVIEWFLG_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_UNUSUALTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIR_INFIX_MAXLENGTH = 256,
            CL_GLMSTITEMCHKPAIR_POSTFIX_MAXLENGTH = 256
        }

        public CLDataGLMstItemChkPair() : base() { }
        public CLDataGLMstItemChkPair(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemPairCD" }; }

        public string ItemPairCD { get { return DataBuffBase.GetStrValue("ItemPairCD"); } set { DataBuffBase.SetFieldValue("ItemPairCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ItemPairNM { get { return DataBuffBase.GetStrValue("ItemPairNM"); } set { DataBuffBase.SetFieldValue("ItemPairNM", value); } }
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
        public string CondItemCD { get { return DataBuffBase.GetStrValue("CondItemCD"); } set { DataBuffBase.SetFieldValue("CondItemCD", value); } }
        public string CondItemTyp { get { return DataBuffBase.GetStrValue("CondItemTyp"); } set { DataBuffBase.SetFieldValue("CondItemTyp", value); } }
        public decimal CondHigh { get { return DataBuffBase.GetDecimalValue("CondHigh"); } set { DataBuffBase.SetFieldValue("CondHigh", value); } }
        public decimal CondLow { get { return DataBuffBase.GetDecimalValue("CondLow"); } set { DataBuffBase.SetFieldValue("CondLow", value); } }
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string DepTyp { get { return DataBuffBase.GetStrValue("DepTyp"); } set { DataBuffBase.SetFieldValue("DepTyp", value); } }
        public string DepCD { get { return DataBuffBase.GetStrValue("DepCD"); } set { DataBuffBase.SetFieldValue("DepCD", value); } }
        public string JudgeTyp { get { return DataBuffBase.GetStrValue("JudgeTyp"); } set { DataBuffBase.SetFieldValue("JudgeTyp", value); } }
        public string WarnViewFlg { get { return DataBuffBase.GetStrValue("WarnViewFlg"); } set { DataBuffBase.SetFieldValue("WarnViewFlg", value); } }
        public string UnusualTyp { get { return DataBuffBase.GetStrValue("UnusualTyp"); } set { DataBuffBase.SetFieldValue("UnusualTyp", value); } }
        public string Infix { get { return DataBuffBase.GetStrValue("Infix"); } set { DataBuffBase.SetFieldValue("Infix", value); } }
        public string Postfix { get { return DataBuffBase.GetStrValue("Postfix"); } set { DataBuffBase.SetFieldValue("Postfix", value); } }
        public decimal High { get { return DataBuffBase.GetDecimalValue("High"); } set { DataBuffBase.SetFieldValue("High", value); } }
        public decimal Low { get { return DataBuffBase.GetDecimalValue("Low"); } set { DataBuffBase.SetFieldValue("Low", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemChkPair : CLTableBase<CLDataGLMstItemChkPair>
    {
        public CLTableGLMstItemChkPair() : base() { }
        public CLTableGLMstItemChkPair(CLAPFDB apfdb) : base(apfdb) { }
    }
}
