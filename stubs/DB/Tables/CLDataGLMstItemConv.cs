// Stand-in for the LRP DB library's record of table GLMstItemConv (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemConv : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemConv";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_ItemConvTyp = "ItemConvTyp";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_ConvCD1 = "ConvCD1";
        public const string c_Column_ConvCD2 = "ConvCD2";
        public const string c_Column_ConvCD3 = "ConvCD3";
        public const string c_Column_ConvCD4 = "ConvCD4";
        public const string c_Column_ConvCD5 = "ConvCD5";
        public const string c_Column_HisLbl = "HisLbl";
        public const string c_Column_HisOnlLbl = "HisOnlLbl";
        public const string c_Column_AddItemLbl = "AddItemLbl";
        public const string c_Column_HisArr = "HisArr";
        public const string c_Column_HisOnlArr = "HisOnlArr";
        public const string c_Column_AddItemArr = "AddItemArr";
        public const string c_Column_HisRslt = "HisRslt";
        public const string c_Column_HisOnlRslt = "HisOnlRslt";
        public const string c_Column_HisAddItemRslt = "HisAddItemRslt";
        public const string c_Column_RsltSndCond = "RsltSndCond";
        public const string c_Column_HisAddInfo = "HisAddInfo";
        public const string c_Column_ItemGrCD = "ItemGrCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCONV_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMCONV_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMCONV_ITEMCONVTYP_MAXLENGTH = 2,
            CL_GLMSTITEMCONV_STARTDT_MAXLENGTH = 8,
            CL_GLMSTITEMCONV_ENDDT_MAXLENGTH = 8,
            CL_GLMSTITEMCONV_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_CONVCD1_MAXLENGTH = 32,
            CL_GLMSTITEMCONV_CONVCD2_MAXLENGTH = 32,
            CL_GLMSTITEMCONV_CONVCD3_MAXLENGTH = 32,
            CL_GLMSTITEMCONV_CONVCD4_MAXLENGTH = 32,
            CL_GLMSTITEMCONV_CONVCD5_MAXLENGTH = 32,
            CL_GLMSTITEMCONV_HISLBL_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISONLLBL_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_ADDITEMLBL_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISARR_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISONLARR_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_ADDITEMARR_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISRSLT_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISONLRSLT_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISADDITEMRSLT_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_RSLTSNDCOND_MAXLENGTH = 1,
            CL_GLMSTITEMCONV_HISADDINFO_MAXLENGTH = 16,
            CL_GLMSTITEMCONV_ITEMGRCD_MAXLENGTH = 4
        }

        public CLDataGLMstItemConv() : base() { }
        public CLDataGLMstItemConv(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD", "MstKindCD", "ItemConvTyp", "StartDT" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string ItemConvTyp { get { return DataBuffBase.GetStrValue("ItemConvTyp"); } set { DataBuffBase.SetFieldValue("ItemConvTyp", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ConvCD1 { get { return DataBuffBase.GetStrValue("ConvCD1"); } set { DataBuffBase.SetFieldValue("ConvCD1", value); } }
        public string ConvCD2 { get { return DataBuffBase.GetStrValue("ConvCD2"); } set { DataBuffBase.SetFieldValue("ConvCD2", value); } }
        public string ConvCD3 { get { return DataBuffBase.GetStrValue("ConvCD3"); } set { DataBuffBase.SetFieldValue("ConvCD3", value); } }
        public string ConvCD4 { get { return DataBuffBase.GetStrValue("ConvCD4"); } set { DataBuffBase.SetFieldValue("ConvCD4", value); } }
        public string ConvCD5 { get { return DataBuffBase.GetStrValue("ConvCD5"); } set { DataBuffBase.SetFieldValue("ConvCD5", value); } }
        public string HisLbl { get { return DataBuffBase.GetStrValue("HisLbl"); } set { DataBuffBase.SetFieldValue("HisLbl", value); } }
        public string HisOnlLbl { get { return DataBuffBase.GetStrValue("HisOnlLbl"); } set { DataBuffBase.SetFieldValue("HisOnlLbl", value); } }
        public string AddItemLbl { get { return DataBuffBase.GetStrValue("AddItemLbl"); } set { DataBuffBase.SetFieldValue("AddItemLbl", value); } }
        public string HisArr { get { return DataBuffBase.GetStrValue("HisArr"); } set { DataBuffBase.SetFieldValue("HisArr", value); } }
        public string HisOnlArr { get { return DataBuffBase.GetStrValue("HisOnlArr"); } set { DataBuffBase.SetFieldValue("HisOnlArr", value); } }
        public string AddItemArr { get { return DataBuffBase.GetStrValue("AddItemArr"); } set { DataBuffBase.SetFieldValue("AddItemArr", value); } }
        public string HisRslt { get { return DataBuffBase.GetStrValue("HisRslt"); } set { DataBuffBase.SetFieldValue("HisRslt", value); } }
        public string HisOnlRslt { get { return DataBuffBase.GetStrValue("HisOnlRslt"); } set { DataBuffBase.SetFieldValue("HisOnlRslt", value); } }
        public string HisAddItemRslt { get { return DataBuffBase.GetStrValue("HisAddItemRslt"); } set { DataBuffBase.SetFieldValue("HisAddItemRslt", value); } }
        public string RsltSndCond { get { return DataBuffBase.GetStrValue("RsltSndCond"); } set { DataBuffBase.SetFieldValue("RsltSndCond", value); } }
        public string HisAddInfo { get { return DataBuffBase.GetStrValue("HisAddInfo"); } set { DataBuffBase.SetFieldValue("HisAddInfo", value); } }
        public string ItemGrCD { get { return DataBuffBase.GetStrValue("ItemGrCD"); } set { DataBuffBase.SetFieldValue("ItemGrCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemConv : CLTableBase<CLDataGLMstItemConv>
    {
        public CLTableGLMstItemConv() : base() { }
        public CLTableGLMstItemConv(CLAPFDB apfdb) : base(apfdb) { }
    }
}
