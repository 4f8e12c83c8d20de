// Stand-in for the LRP DB library's record of table GLMstTrust (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstTrust : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstTrust";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_TrustCD = "TrustCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_TrustANM = "TrustANM";
        public const string c_Column_TrustPNM = "TrustPNM";
        public const string c_Column_TrustFNM = "TrustFNM";
        public const string c_Column_ItemConvTypSnd = "ItemConvTypSnd";
        public const string c_Column_ItemConvTypRcv = "ItemConvTypRcv";
        public const string c_Column_IFTyp = "IFTyp";
        public const string c_Column_Protocol = "Protocol";
        public const string c_Column_Sort = "Sort";
        public const string c_Column_TelNO = "TelNO";
        public const string c_Column_FileOdr = "FileOdr";
        public const string c_Column_FileRslt = "FileRslt";
        public const string c_Column_ImgFilePath = "ImgFilePath";
        public const string c_Column_MailAddress = "MailAddress";
        public const string c_Column_FTP = "FTP";
        public const string c_Column_Memo = "Memo";
        public const string c_Column_RecordTyp = "RecordTyp";
        public const string c_Column_CenterCD = "CenterCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTTRUST_TRUSTCD_MAXLENGTH = 2,
            CL_GLMSTTRUST_CAN_MAXLENGTH = 1,
            CL_GLMSTTRUST_TRUSTANM_MAXLENGTH = 10,
            CL_GLMSTTRUST_TRUSTPNM_MAXLENGTH = 16,
            CL_GLMSTTRUST_TRUSTFNM_MAXLENGTH = 32,
            CL_GLMSTTRUST_ITEMCONVTYPSND_MAXLENGTH = 2,
            CL_GLMSTTRUST_ITEMCONVTYPRCV_MAXLENGTH = 2,
            CL_GLMSTTRUST_IFTYP_MAXLENGTH = 1,
            CL_GLMSTTRUST_PROTOCOL_MAXLENGTH = 1,
            CL_GLMSTTRUST_SORT_MAXLENGTH = 1,
            CL_GLMSTTRUST_TELNO_MAXLENGTH = 15,
            CL_GLMSTTRUST_FILEODR_MAXLENGTH = 64,
            CL_GLMSTTRUST_FILERSLT_MAXLENGTH = 64,
            CL_GLMSTTRUST_IMGFILEPATH_MAXLENGTH = 256,
            CL_GLMSTTRUST_MAILADDRESS_MAXLENGTH = 64,
            CL_GLMSTTRUST_FTP_MAXLENGTH = 64,
            CL_GLMSTTRUST_MEMO_MAXLENGTH = 128,
            CL_GLMSTTRUST_RECORDTYP_MAXLENGTH = 2,
            CL_GLMSTTRUST_CENTERCD_MAXLENGTH = 6
        }

        public CLDataGLMstTrust() : base() { }
        public CLDataGLMstTrust(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "TrustCD" }; }

        public string TrustCD { get { return DataBuffBase.GetStrValue("TrustCD"); } set { DataBuffBase.SetFieldValue("TrustCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string TrustANM { get { return DataBuffBase.GetStrValue("TrustANM"); } set { DataBuffBase.SetFieldValue("TrustANM", value); } }
        public string TrustPNM { get { return DataBuffBase.GetStrValue("TrustPNM"); } set { DataBuffBase.SetFieldValue("TrustPNM", value); } }
        public string TrustFNM { get { return DataBuffBase.GetStrValue("TrustFNM"); } set { DataBuffBase.SetFieldValue("TrustFNM", value); } }
        public string ItemConvTypSnd { get { return DataBuffBase.GetStrValue("ItemConvTypSnd"); } set { DataBuffBase.SetFieldValue("ItemConvTypSnd", value); } }
        public string ItemConvTypRcv { get { return DataBuffBase.GetStrValue("ItemConvTypRcv"); } set { DataBuffBase.SetFieldValue("ItemConvTypRcv", value); } }
        public string IFTyp { get { return DataBuffBase.GetStrValue("IFTyp"); } set { DataBuffBase.SetFieldValue("IFTyp", value); } }
        public string Protocol { get { return DataBuffBase.GetStrValue("Protocol"); } set { DataBuffBase.SetFieldValue("Protocol", value); } }
        public string Sort { get { return DataBuffBase.GetStrValue("Sort"); } set { DataBuffBase.SetFieldValue("Sort", value); } }
        public string TelNO { get { return DataBuffBase.GetStrValue("TelNO"); } set { DataBuffBase.SetFieldValue("TelNO", value); } }
        public string FileOdr { get { return DataBuffBase.GetStrValue("FileOdr"); } set { DataBuffBase.SetFieldValue("FileOdr", value); } }
        public string FileRslt { get { return DataBuffBase.GetStrValue("FileRslt"); } set { DataBuffBase.SetFieldValue("FileRslt", value); } }
        public string ImgFilePath { get { return DataBuffBase.GetStrValue("ImgFilePath"); } set { DataBuffBase.SetFieldValue("ImgFilePath", value); } }
        public string MailAddress { get { return DataBuffBase.GetStrValue("MailAddress"); } set { DataBuffBase.SetFieldValue("MailAddress", value); } }
        public string FTP { get { return DataBuffBase.GetStrValue("FTP"); } set { DataBuffBase.SetFieldValue("FTP", value); } }
        public string Memo { get { return DataBuffBase.GetStrValue("Memo"); } set { DataBuffBase.SetFieldValue("Memo", value); } }
        public string RecordTyp { get { return DataBuffBase.GetStrValue("RecordTyp"); } set { DataBuffBase.SetFieldValue("RecordTyp", value); } }
        public string CenterCD { get { return DataBuffBase.GetStrValue("CenterCD"); } set { DataBuffBase.SetFieldValue("CenterCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstTrust : CLTableBase<CLDataGLMstTrust>
    {
        public CLTableGLMstTrust() : base() { }
        public CLTableGLMstTrust(CLAPFDB apfdb) : base(apfdb) { }
    }
}
