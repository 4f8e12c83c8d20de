// Stand-in for the LRP DB library's record of table GLMstAnaErrConv (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAnaErrConv : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAnaErrConv";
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
        public const string c_Column_Timming = "Timming";
        public const string c_Column_ChkTyp = "ChkTyp";
        public const string c_Column_AnaErrPos = "AnaErrPos";
        public const string c_Column_SetTyp = "SetTyp";
        public const string c_Column_Stop = "Stop";
        public const string c_Column_Pat = "Pat";
        public const string c_Column_QC = "QC";
        public const string c_Column_Quality = "Quality";
        public const string c_Column_QualityL = "QualityL";
        public const string c_Column_QualityH = "QualityH";
        public const string c_Column_RsltConv = "RsltConv";
        public const string c_Column_AnaErrConv = "AnaErrConv";
        public const string c_Column_AddComCD1Conv = "AddComCD1Conv";
        public const string c_Column_AddComCD2Conv = "AddComCD2Conv";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_FloatCom = "FloatCom";
        public const string c_Column_FloatRslt = "FloatRslt";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_AnaErr = "AnaErr";
        public const string c_Column_AddComCD1 = "AddComCD1";
        public const string c_Column_AddComCD2 = "AddComCD2";
        public const string c_Column_UnitFactorA = "UnitFactorA";
        public const string c_Column_UnitFactorB = "UnitFactorB";
        public const string c_Column_DstItemCD = "DstItemCD";
        public const string c_Column_DstKindCD = "DstKindCD";
        public const string c_Column_Description = "Description";
        public const string c_Column_ChkAnaFlg = "ChkAnaFlg";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTANAERRCONV_ANACD_MAXLENGTH = 4,
            CL_GLMSTANAERRCONV_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTANAERRCONV_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTANAERRCONV_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTANAERRCONV_CAN_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_MALE_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_FEMALE_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_OTHERSEX_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_UNISEX_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_SAGE_MAXLENGTH = 7,
            CL_GLMSTANAERRCONV_EAGE_MAXLENGTH = 7,
            CL_GLMSTANAERRCONV_DIALY0_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_DIALY1_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_DIALY2_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_DIALY3_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_OPE0_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_OPE1_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_OPE2_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_OPE3_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_INOUT_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTANAERRCONV_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_DEPCD_MAXLENGTH = 4,
            CL_GLMSTANAERRCONV_TIMMING_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_CHKTYP_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_SETTYP_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_STOP_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_PAT_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_QC_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_QUALITY_MAXLENGTH = 256,
            CL_GLMSTANAERRCONV_RSLTCONV_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_ANAERRCONV_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_ADDCOMCD1CONV_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_ADDCOMCD2CONV_MAXLENGTH = 1,
            CL_GLMSTANAERRCONV_RSLT_MAXLENGTH = 512,
            CL_GLMSTANAERRCONV_FLOATCOM_MAXLENGTH = 2,
            CL_GLMSTANAERRCONV_ANAERR_MAXLENGTH = 1024,
            CL_GLMSTANAERRCONV_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLMSTANAERRCONV_ADDCOMCD2_MAXLENGTH = 2,
            CL_GLMSTANAERRCONV_DSTITEMCD_MAXLENGTH = 6,
            CL_GLMSTANAERRCONV_DSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTANAERRCONV_DESCRIPTION_MAXLENGTH = 256,
            CL_GLMSTANAERRCONV_CHKANAFLG_MAXLENGTH = 1
        }

        public CLDataGLMstAnaErrConv() : base() { }
        public CLDataGLMstAnaErrConv(CLDataCommonBuff databuff) : base(databuff) { }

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
        public string Timming { get { return DataBuffBase.GetStrValue("Timming"); } set { DataBuffBase.SetFieldValue("Timming", value); } }
        public string ChkTyp { get { return DataBuffBase.GetStrValue("ChkTyp"); } set { DataBuffBase.SetFieldValue("ChkTyp", value); } }
        public int AnaErrPos { get { return DataBuffBase.GetIntValue("AnaErrPos"); } set { DataBuffBase.SetFieldValue("AnaErrPos", value); } }
        public string SetTyp { get { return DataBuffBase.GetStrValue("SetTyp"); } set { DataBuffBase.SetFieldValue("SetTyp", value); } }
        public string Stop { get { return DataBuffBase.GetStrValue("Stop"); } set { DataBuffBase.SetFieldValue("Stop", value); } }
        public string Pat { get { return DataBuffBase.GetStrValue("Pat"); } set { DataBuffBase.SetFieldValue("Pat", value); } }
        public string QC { get { return DataBuffBase.GetStrValue("QC"); } set { DataBuffBase.SetFieldValue("QC", value); } }
        public string Quality { get { return DataBuffBase.GetStrValue("Quality"); } set { DataBuffBase.SetFieldValue("Quality", value); } }
        public decimal QualityL { get { return DataBuffBase.GetDecimalValue("QualityL"); } set { DataBuffBase.SetFieldValue("QualityL", value); } }
        public decimal QualityH { get { return DataBuffBase.GetDecimalValue("QualityH"); } set { DataBuffBase.SetFieldValue("QualityH", value); } }
        public string RsltConv { get { return DataBuffBase.GetStrValue("RsltConv"); } set { DataBuffBase.SetFieldValue("RsltConv", value); } }
        public string AnaErrConv { get { return DataBuffBase.GetStrValue("AnaErrConv"); } set { DataBuffBase.SetFieldValue("AnaErrConv", value); } }
        public string AddComCD1Conv { get { return DataBuffBase.GetStrValue("AddComCD1Conv"); } set { DataBuffBase.SetFieldValue("AddComCD1Conv", value); } }
        public string AddComCD2Conv { get { return DataBuffBase.GetStrValue("AddComCD2Conv"); } set { DataBuffBase.SetFieldValue("AddComCD2Conv", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string FloatCom { get { return DataBuffBase.GetStrValue("FloatCom"); } set { DataBuffBase.SetFieldValue("FloatCom", value); } }
        public decimal FloatRslt { get { return DataBuffBase.GetDecimalValue("FloatRslt"); } set { DataBuffBase.SetFieldValue("FloatRslt", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string AnaErr { get { return DataBuffBase.GetStrValue("AnaErr"); } set { DataBuffBase.SetFieldValue("AnaErr", value); } }
        public string AddComCD1 { get { return DataBuffBase.GetStrValue("AddComCD1"); } set { DataBuffBase.SetFieldValue("AddComCD1", value); } }
        public string AddComCD2 { get { return DataBuffBase.GetStrValue("AddComCD2"); } set { DataBuffBase.SetFieldValue("AddComCD2", value); } }
        public decimal UnitFactorA { get { return DataBuffBase.GetDecimalValue("UnitFactorA"); } set { DataBuffBase.SetFieldValue("UnitFactorA", value); } }
        public decimal UnitFactorB { get { return DataBuffBase.GetDecimalValue("UnitFactorB"); } set { DataBuffBase.SetFieldValue("UnitFactorB", value); } }
        public string DstItemCD { get { return DataBuffBase.GetStrValue("DstItemCD"); } set { DataBuffBase.SetFieldValue("DstItemCD", value); } }
        public string DstKindCD { get { return DataBuffBase.GetStrValue("DstKindCD"); } set { DataBuffBase.SetFieldValue("DstKindCD", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string ChkAnaFlg { get { return DataBuffBase.GetStrValue("ChkAnaFlg"); } set { DataBuffBase.SetFieldValue("ChkAnaFlg", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAnaErrConv : CLTableBase<CLDataGLMstAnaErrConv>
    {
        public CLTableGLMstAnaErrConv() : base() { }
        public CLTableGLMstAnaErrConv(CLAPFDB apfdb) : base(apfdb) { }
    }
}
