// Stand-in for the LRP DB library's record of table PFMstGeneralConvTyp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstGeneralConvTyp : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstGeneralConvTyp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MstCD = "MstCD";
        public const string c_Column_ConvTyp = "ConvTyp";
        public const string c_Column_ConvNM = "ConvNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTGENERALCONVTYP_CONVTYP_MAXLENGTH = 3,
            CL_PFMSTGENERALCONVTYP_CONVNM_MAXLENGTH = 64
        }

        public CLDataPFMstGeneralConvTyp() : base() { }
        public CLDataPFMstGeneralConvTyp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MstCD", "ConvTyp" }; }

        public int MstCD { get { return DataBuffBase.GetIntValue("MstCD"); } set { DataBuffBase.SetFieldValue("MstCD", value); } }
        public string ConvTyp { get { return DataBuffBase.GetStrValue("ConvTyp"); } set { DataBuffBase.SetFieldValue("ConvTyp", value); } }
        public string ConvNM { get { return DataBuffBase.GetStrValue("ConvNM"); } set { DataBuffBase.SetFieldValue("ConvNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstGeneralConvTyp : CLTableBase<CLDataPFMstGeneralConvTyp>
    {
        public CLTablePFMstGeneralConvTyp() : base() { }
        public CLTablePFMstGeneralConvTyp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
