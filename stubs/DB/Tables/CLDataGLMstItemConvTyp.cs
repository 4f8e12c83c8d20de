// Stand-in for the LRP DB library's record of table GLMstItemConvTyp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemConvTyp : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemConvTyp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemConvTyp = "ItemConvTyp";
        public const string c_Column_Can = "Can";
        public const string c_Column_ConvTypNM = "ConvTypNM";
        public const string c_Column_CD1Use = "CD1Use";
        public const string c_Column_CD2Use = "CD2Use";
        public const string c_Column_CD3Use = "CD3Use";
        public const string c_Column_CD4Use = "CD4Use";
        public const string c_Column_CD5Use = "CD5Use";
        public const string c_Column_CD1NM = "CD1NM";
        public const string c_Column_CD2NM = "CD2NM";
        public const string c_Column_CD3NM = "CD3NM";
        public const string c_Column_CD4NM = "CD4NM";
        public const string c_Column_CD5NM = "CD5NM";
        public const string c_Column_CD1Len = "CD1Len";
        public const string c_Column_CD2Len = "CD2Len";
        public const string c_Column_CD3Len = "CD3Len";
        public const string c_Column_CD4Len = "CD4Len";
        public const string c_Column_CD5Len = "CD5Len";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCONVTYP_ITEMCONVTYP_MAXLENGTH = 2,
            CL_GLMSTITEMCONVTYP_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCONVTYP_CONVTYPNM_MAXLENGTH = 32,
            CL_GLMSTITEMCONVTYP_CD1USE_MAXLENGTH = 1,
            CL_GLMSTITEMCONVTYP_CD2USE_MAXLENGTH = 1,
            CL_GLMSTITEMCONVTYP_CD3USE_MAXLENGTH = 1,
            CL_GLMSTITEMCONVTYP_CD4USE_MAXLENGTH = 1,
            CL_GLMSTITEMCONVTYP_CD5USE_MAXLENGTH = 1,
            CL_GLMSTITEMCONVTYP_CD1NM_MAXLENGTH = 32,
            CL_GLMSTITEMCONVTYP_CD2NM_MAXLENGTH = 32,
            CL_GLMSTITEMCONVTYP_CD3NM_MAXLENGTH = 32,
            CL_GLMSTITEMCONVTYP_CD4NM_MAXLENGTH = 32,
            CL_GLMSTITEMCONVTYP_CD5NM_MAXLENGTH = 32
        }

        public CLDataGLMstItemConvTyp() : base() { }
        public CLDataGLMstItemConvTyp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemConvTyp" }; }

        public string ItemConvTyp { get { return DataBuffBase.GetStrValue("ItemConvTyp"); } set { DataBuffBase.SetFieldValue("ItemConvTyp", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ConvTypNM { get { return DataBuffBase.GetStrValue("ConvTypNM"); } set { DataBuffBase.SetFieldValue("ConvTypNM", value); } }
        public string CD1Use { get { return DataBuffBase.GetStrValue("CD1Use"); } set { DataBuffBase.SetFieldValue("CD1Use", value); } }
        public string CD2Use { get { return DataBuffBase.GetStrValue("CD2Use"); } set { DataBuffBase.SetFieldValue("CD2Use", value); } }
        public string CD3Use { get { return DataBuffBase.GetStrValue("CD3Use"); } set { DataBuffBase.SetFieldValue("CD3Use", value); } }
        public string CD4Use { get { return DataBuffBase.GetStrValue("CD4Use"); } set { DataBuffBase.SetFieldValue("CD4Use", value); } }
        public string CD5Use { get { return DataBuffBase.GetStrValue("CD5Use"); } set { DataBuffBase.SetFieldValue("CD5Use", value); } }
        public string CD1NM { get { return DataBuffBase.GetStrValue("CD1NM"); } set { DataBuffBase.SetFieldValue("CD1NM", value); } }
        public string CD2NM { get { return DataBuffBase.GetStrValue("CD2NM"); } set { DataBuffBase.SetFieldValue("CD2NM", value); } }
        public string CD3NM { get { return DataBuffBase.GetStrValue("CD3NM"); } set { DataBuffBase.SetFieldValue("CD3NM", value); } }
        public string CD4NM { get { return DataBuffBase.GetStrValue("CD4NM"); } set { DataBuffBase.SetFieldValue("CD4NM", value); } }
        public string CD5NM { get { return DataBuffBase.GetStrValue("CD5NM"); } set { DataBuffBase.SetFieldValue("CD5NM", value); } }
        public int CD1Len { get { return DataBuffBase.GetIntValue("CD1Len"); } set { DataBuffBase.SetFieldValue("CD1Len", value); } }
        public int CD2Len { get { return DataBuffBase.GetIntValue("CD2Len"); } set { DataBuffBase.SetFieldValue("CD2Len", value); } }
        public int CD3Len { get { return DataBuffBase.GetIntValue("CD3Len"); } set { DataBuffBase.SetFieldValue("CD3Len", value); } }
        public int CD4Len { get { return DataBuffBase.GetIntValue("CD4Len"); } set { DataBuffBase.SetFieldValue("CD4Len", value); } }
        public int CD5Len { get { return DataBuffBase.GetIntValue("CD5Len"); } set { DataBuffBase.SetFieldValue("CD5Len", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemConvTyp : CLTableBase<CLDataGLMstItemConvTyp>
    {
        public CLTableGLMstItemConvTyp() : base() { }
        public CLTableGLMstItemConvTyp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
