// Stand-in for the LRP DB library's record of table GLMstItemRsltConv (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemRsltConv : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemRsltConv";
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
        public const string c_Column_Timing = "Timing";
        public const string c_Column_DstItemCD = "DstItemCD";
        public const string c_Column_DstKindCD = "DstKindCD";
        public const string c_Column_JudgeTyp = "JudgeTyp";
        public const string c_Column_Rslt01 = "Rslt01";
        public const string c_Column_High = "High";
        public const string c_Column_Low = "Low";
        public const string c_Column_ConvPtn = "ConvPtn";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_AddComCD1Conv = "AddComCD1Conv";
        public const string c_Column_AddComCD1 = "AddComCD1";
        public const string c_Column_AddComCD2Conv = "AddComCD2Conv";
        public const string c_Column_AddComCD2 = "AddComCD2";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMRSLTCONV_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMRSLTCONV_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMRSLTCONV_STARTDT_MAXLENGTH = 8,
            CL_GLMSTITEMRSLTCONV_ENDDT_MAXLENGTH = 8,
            CL_GLMSTITEMRSLTCONV_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_MALE_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_FEMALE_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_OTHERSEX_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_UNISEX_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_SAGE_MAXLENGTH = 7,
            CL_GLMSTITEMRSLTCONV_EAGE_MAXLENGTH = 7,
            CL_GLMSTITEMRSLTCONV_DIALY0_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_DIALY1_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_DIALY2_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_DIALY3_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_OPE0_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_OPE1_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_OPE2_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_OPE3_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_INOUT_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTITEMRSLTCONV_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_DEPCD_MAXLENGTH = 4,
            CL_GLMSTITEMRSLTCONV_TIMING_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_DSTITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMRSLTCONV_DSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMRSLTCONV_JUDGETYP_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_RSLT01_MAXLENGTH = 20,
            CL_GLMSTITEMRSLTCONV_CONVPTN_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_RSLT_MAXLENGTH = 512,
            CL_GLMSTITEMRSLTCONV_ADDCOMCD1CONV_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLMSTITEMRSLTCONV_ADDCOMCD2CONV_MAXLENGTH = 1,
            CL_GLMSTITEMRSLTCONV_ADDCOMCD2_MAXLENGTH = 2
        }

        public CLDataGLMstItemRsltConv() : base() { }
        public CLDataGLMstItemRsltConv(CLDataCommonBuff databuff) : base(databuff) { }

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
        public string Timing { get { return DataBuffBase.GetStrValue("Timing"); } set { DataBuffBase.SetFieldValue("Timing", value); } }
        public string DstItemCD { get { return DataBuffBase.GetStrValue("DstItemCD"); } set { DataBuffBase.SetFieldValue("DstItemCD", value); } }
        public string DstKindCD { get { return DataBuffBase.GetStrValue("DstKindCD"); } set { DataBuffBase.SetFieldValue("DstKindCD", value); } }
        public string JudgeTyp { get { return DataBuffBase.GetStrValue("JudgeTyp"); } set { DataBuffBase.SetFieldValue("JudgeTyp", value); } }
        public string Rslt01 { get { return DataBuffBase.GetStrValue("Rslt01"); } set { DataBuffBase.SetFieldValue("Rslt01", value); } }
        public decimal High { get { return DataBuffBase.GetDecimalValue("High"); } set { DataBuffBase.SetFieldValue("High", value); } }
        public decimal Low { get { return DataBuffBase.GetDecimalValue("Low"); } set { DataBuffBase.SetFieldValue("Low", value); } }
        public string ConvPtn { get { return DataBuffBase.GetStrValue("ConvPtn"); } set { DataBuffBase.SetFieldValue("ConvPtn", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string AddComCD1Conv { get { return DataBuffBase.GetStrValue("AddComCD1Conv"); } set { DataBuffBase.SetFieldValue("AddComCD1Conv", value); } }
        public string AddComCD1 { get { return DataBuffBase.GetStrValue("AddComCD1"); } set { DataBuffBase.SetFieldValue("AddComCD1", value); } }
        public string AddComCD2Conv { get { return DataBuffBase.GetStrValue("AddComCD2Conv"); } set { DataBuffBase.SetFieldValue("AddComCD2Conv", value); } }
        public string AddComCD2 { get { return DataBuffBase.GetStrValue("AddComCD2"); } set { DataBuffBase.SetFieldValue("AddComCD2", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemRsltConv : CLTableBase<CLDataGLMstItemRsltConv>
    {
        public CLTableGLMstItemRsltConv() : base() { }
        public CLTableGLMstItemRsltConv(CLAPFDB apfdb) : base(apfdb) { }
    }
}
