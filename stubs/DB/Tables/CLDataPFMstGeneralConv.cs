// Stand-in for the LRP DB library's record of table PFMstGeneralConv (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstGeneralConv : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstGeneralConv";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MstCD = "MstCD";
        public const string c_Column_ConvTyp = "ConvTyp";
        public const string c_Column_KeyCharCD = "KeyCharCD";
        public const string c_Column_KeyIntCD = "KeyIntCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_SndFlg = "SndFlg";
        public const string c_Column_ConvCD = "ConvCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTGENERALCONV_CONVTYP_MAXLENGTH = 3,
            CL_PFMSTGENERALCONV_KEYCHARCD_MAXLENGTH = 64,
            CL_PFMSTGENERALCONV_STARTDT_MAXLENGTH = 8,
            CL_PFMSTGENERALCONV_CAN_MAXLENGTH = 1,
            CL_PFMSTGENERALCONV_ENDDT_MAXLENGTH = 8,
            CL_PFMSTGENERALCONV_SNDFLG_MAXLENGTH = 1,
            CL_PFMSTGENERALCONV_CONVCD_MAXLENGTH = 64
        }

        public CLDataPFMstGeneralConv() : base() { }
        public CLDataPFMstGeneralConv(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MstCD", "ConvTyp", "KeyCharCD", "KeyIntCD", "StartDT" }; }

        public int MstCD { get { return DataBuffBase.GetIntValue("MstCD"); } set { DataBuffBase.SetFieldValue("MstCD", value); } }
        public string ConvTyp { get { return DataBuffBase.GetStrValue("ConvTyp"); } set { DataBuffBase.SetFieldValue("ConvTyp", value); } }
        public string KeyCharCD { get { return DataBuffBase.GetStrValue("KeyCharCD"); } set { DataBuffBase.SetFieldValue("KeyCharCD", value); } }
        public int KeyIntCD { get { return DataBuffBase.GetIntValue("KeyIntCD"); } set { DataBuffBase.SetFieldValue("KeyIntCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string SndFlg { get { return DataBuffBase.GetStrValue("SndFlg"); } set { DataBuffBase.SetFieldValue("SndFlg", value); } }
        public string ConvCD { get { return DataBuffBase.GetStrValue("ConvCD"); } set { DataBuffBase.SetFieldValue("ConvCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstGeneralConv : CLTableBase<CLDataPFMstGeneralConv>
    {
        public CLTablePFMstGeneralConv() : base() { }
        public CLTablePFMstGeneralConv(CLAPFDB apfdb) : base(apfdb) { }
    }
}
