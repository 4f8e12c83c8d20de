// Stand-in for the LRP DB library's record of table GLMstRsltGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRsltGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRsltGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RsltGrCD = "RsltGrCD";
        public const string c_Column_InpKey = "InpKey";
        public const string c_Column_Can = "Can";
        public const string c_Column_RsltGrNM = "RsltGrNM";
        public const string c_Column_ConvFlg = "ConvFlg";
        public const string c_Column_CommaFlg = "CommaFlg";
        public const string c_Column_RsltComFlg = "RsltComFlg";
        public const string c_Column_PermitFlg = "PermitFlg";
        public const string c_Column_RsltFlg = "RsltFlg";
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
            CL_GLMSTRSLTGR_INPKEY_MAXLENGTH = 10,
            CL_GLMSTRSLTGR_CAN_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_RSLTGRNM_MAXLENGTH = 32,
            CL_GLMSTRSLTGR_CONVFLG_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_COMMAFLG_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_RSLTCOMFLG_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_PERMITFLG_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_RSLTFLG_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_RSLT_MAXLENGTH = 512,
            CL_GLMSTRSLTGR_ADDCOMCD1CONV_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLMSTRSLTGR_ADDCOMCD2CONV_MAXLENGTH = 1,
            CL_GLMSTRSLTGR_ADDCOMCD2_MAXLENGTH = 2
        }

        public CLDataGLMstRsltGr() : base() { }
        public CLDataGLMstRsltGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RsltGrCD", "InpKey" }; }

        public int RsltGrCD { get { return DataBuffBase.GetIntValue("RsltGrCD"); } set { DataBuffBase.SetFieldValue("RsltGrCD", value); } }
        public string InpKey { get { return DataBuffBase.GetStrValue("InpKey"); } set { DataBuffBase.SetFieldValue("InpKey", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RsltGrNM { get { return DataBuffBase.GetStrValue("RsltGrNM"); } set { DataBuffBase.SetFieldValue("RsltGrNM", value); } }
        public string ConvFlg { get { return DataBuffBase.GetStrValue("ConvFlg"); } set { DataBuffBase.SetFieldValue("ConvFlg", value); } }
        public string CommaFlg { get { return DataBuffBase.GetStrValue("CommaFlg"); } set { DataBuffBase.SetFieldValue("CommaFlg", value); } }
        public string RsltComFlg { get { return DataBuffBase.GetStrValue("RsltComFlg"); } set { DataBuffBase.SetFieldValue("RsltComFlg", value); } }
        public string PermitFlg { get { return DataBuffBase.GetStrValue("PermitFlg"); } set { DataBuffBase.SetFieldValue("PermitFlg", value); } }
        public string RsltFlg { get { return DataBuffBase.GetStrValue("RsltFlg"); } set { DataBuffBase.SetFieldValue("RsltFlg", value); } }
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

    public partial class CLTableGLMstRsltGr : CLTableBase<CLDataGLMstRsltGr>
    {
        public CLTableGLMstRsltGr() : base() { }
        public CLTableGLMstRsltGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
