// Stand-in for the LRP DB library's record of table GLMstTrustConv (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstTrustConv : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstTrustConv";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_TrustCom = "TrustCom";
        public const string c_Column_TrustCD = "TrustCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_DataTyp = "DataTyp";
        public const string c_Column_ConvTyp = "ConvTyp";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_AddComCD = "AddComCD";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_ComTypCD = "ComTypCD";
        public const string c_Column_ComCD = "ComCD";
        public const string c_Column_Com = "Com";
        public const string c_Column_Detail = "Detail";
        public const string c_Column_Priority = "Priority";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTTRUSTCONV_TRUSTCOM_MAXLENGTH = 4,
            CL_GLMSTTRUSTCONV_TRUSTCD_MAXLENGTH = 2,
            CL_GLMSTTRUSTCONV_CAN_MAXLENGTH = 1,
            CL_GLMSTTRUSTCONV_DATATYP_MAXLENGTH = 1,
            CL_GLMSTTRUSTCONV_CONVTYP_MAXLENGTH = 1,
            CL_GLMSTTRUSTCONV_RSLT_MAXLENGTH = 512,
            CL_GLMSTTRUSTCONV_ADDCOMCD_MAXLENGTH = 2,
            CL_GLMSTTRUSTCONV_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTTRUSTCONV_COMTYPCD_MAXLENGTH = 6,
            CL_GLMSTTRUSTCONV_COM_MAXLENGTH = 2000,
            CL_GLMSTTRUSTCONV_DETAIL_MAXLENGTH = 64
        }

        public CLDataGLMstTrustConv() : base() { }
        public CLDataGLMstTrustConv(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "TrustCom", "TrustCD" }; }

        public string TrustCom { get { return DataBuffBase.GetStrValue("TrustCom"); } set { DataBuffBase.SetFieldValue("TrustCom", value); } }
        public string TrustCD { get { return DataBuffBase.GetStrValue("TrustCD"); } set { DataBuffBase.SetFieldValue("TrustCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string DataTyp { get { return DataBuffBase.GetStrValue("DataTyp"); } set { DataBuffBase.SetFieldValue("DataTyp", value); } }
        public string ConvTyp { get { return DataBuffBase.GetStrValue("ConvTyp"); } set { DataBuffBase.SetFieldValue("ConvTyp", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string AddComCD { get { return DataBuffBase.GetStrValue("AddComCD"); } set { DataBuffBase.SetFieldValue("AddComCD", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string ComTypCD { get { return DataBuffBase.GetStrValue("ComTypCD"); } set { DataBuffBase.SetFieldValue("ComTypCD", value); } }
        public int ComCD { get { return DataBuffBase.GetIntValue("ComCD"); } set { DataBuffBase.SetFieldValue("ComCD", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public string Detail { get { return DataBuffBase.GetStrValue("Detail"); } set { DataBuffBase.SetFieldValue("Detail", value); } }
        public int Priority { get { return DataBuffBase.GetIntValue("Priority"); } set { DataBuffBase.SetFieldValue("Priority", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstTrustConv : CLTableBase<CLDataGLMstTrustConv>
    {
        public CLTableGLMstTrustConv() : base() { }
        public CLTableGLMstTrustConv(CLAPFDB apfdb) : base(apfdb) { }
    }
}
