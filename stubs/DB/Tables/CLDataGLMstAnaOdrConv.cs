// Stand-in for the LRP DB library's record of table GLMstAnaOdrConv (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAnaOdrConv : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAnaOdrConv";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Priority = "Priority";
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
        public const string c_Column_ChkTyp = "ChkTyp";
        public const string c_Column_QuantityL = "QuantityL";
        public const string c_Column_QuantityH = "QuantityH";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_AddComCD1 = "AddComCD1";
        public const string c_Column_AddComCD2 = "AddComCD2";
        public const string c_Column_OnlDil = "OnlDil";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTANAODRCONV_ANACD_MAXLENGTH = 4,
            CL_GLMSTANAODRCONV_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTANAODRCONV_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTANAODRCONV_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTANAODRCONV_CAN_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_MALE_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_FEMALE_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_OTHERSEX_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_UNISEX_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_SAGE_MAXLENGTH = 7,
            CL_GLMSTANAODRCONV_EAGE_MAXLENGTH = 7,
            CL_GLMSTANAODRCONV_DIALY0_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_DIALY1_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_DIALY2_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_DIALY3_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_OPE0_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_OPE1_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_OPE2_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_OPE3_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_INOUT_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTANAODRCONV_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_DEPCD_MAXLENGTH = 4,
            CL_GLMSTANAODRCONV_CHKTYP_MAXLENGTH = 1,
            CL_GLMSTANAODRCONV_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLMSTANAODRCONV_ADDCOMCD2_MAXLENGTH = 2,
            CL_GLMSTANAODRCONV_ONLDIL_MAXLENGTH = 32
        }

        public CLDataGLMstAnaOdrConv() : base() { }
        public CLDataGLMstAnaOdrConv(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "ItemCD", "MstKindCD", "Priority" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public int Priority { get { return DataBuffBase.GetIntValue("Priority"); } set { DataBuffBase.SetFieldValue("Priority", value); } }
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
        public string ChkTyp { get { return DataBuffBase.GetStrValue("ChkTyp"); } set { DataBuffBase.SetFieldValue("ChkTyp", value); } }
        public decimal QuantityL { get { return DataBuffBase.GetDecimalValue("QuantityL"); } set { DataBuffBase.SetFieldValue("QuantityL", value); } }
        public decimal QuantityH { get { return DataBuffBase.GetDecimalValue("QuantityH"); } set { DataBuffBase.SetFieldValue("QuantityH", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string AddComCD1 { get { return DataBuffBase.GetStrValue("AddComCD1"); } set { DataBuffBase.SetFieldValue("AddComCD1", value); } }
        public string AddComCD2 { get { return DataBuffBase.GetStrValue("AddComCD2"); } set { DataBuffBase.SetFieldValue("AddComCD2", value); } }
        public string OnlDil { get { return DataBuffBase.GetStrValue("OnlDil"); } set { DataBuffBase.SetFieldValue("OnlDil", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAnaOdrConv : CLTableBase<CLDataGLMstAnaOdrConv>
    {
        public CLTableGLMstAnaOdrConv() : base() { }
        public CLTableGLMstAnaOdrConv(CLAPFDB apfdb) : base(apfdb) { }
    }
}
