// Stand-in for the LRP DB library's record of table PFMstPatItemRsltGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstPatItemRsltGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstPatItemRsltGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RsltGrCD = "RsltGrCD";
        public const string c_Column_InpKey = "InpKey";
        public const string c_Column_Can = "Can";
        public const string c_Column_RsltGrNM = "RsltGrNM";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTPATITEMRSLTGR_INPKEY_MAXLENGTH = 10,
            CL_PFMSTPATITEMRSLTGR_CAN_MAXLENGTH = 1,
            CL_PFMSTPATITEMRSLTGR_RSLTGRNM_MAXLENGTH = 32,
            CL_PFMSTPATITEMRSLTGR_RSLT_MAXLENGTH = 512
        }

        public CLDataPFMstPatItemRsltGr() : base() { }
        public CLDataPFMstPatItemRsltGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RsltGrCD", "InpKey" }; }

        public int RsltGrCD { get { return DataBuffBase.GetIntValue("RsltGrCD"); } set { DataBuffBase.SetFieldValue("RsltGrCD", value); } }
        public string InpKey { get { return DataBuffBase.GetStrValue("InpKey"); } set { DataBuffBase.SetFieldValue("InpKey", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RsltGrNM { get { return DataBuffBase.GetStrValue("RsltGrNM"); } set { DataBuffBase.SetFieldValue("RsltGrNM", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstPatItemRsltGr : CLTableBase<CLDataPFMstPatItemRsltGr>
    {
        public CLTablePFMstPatItemRsltGr() : base() { }
        public CLTablePFMstPatItemRsltGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
