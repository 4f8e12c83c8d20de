// Stand-in for the LRP DB library's record of table PFMstNationality (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstNationality : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstNationality";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_NationalityCD = "NationalityCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_NationalityNM = "NationalityNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTNATIONALITY_NATIONALITYCD_MAXLENGTH = 4,
            CL_PFMSTNATIONALITY_CAN_MAXLENGTH = 1,
            CL_PFMSTNATIONALITY_NATIONALITYNM_MAXLENGTH = 64
        }

        public CLDataPFMstNationality() : base() { }
        public CLDataPFMstNationality(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "NationalityCD" }; }

        public string NationalityCD { get { return DataBuffBase.GetStrValue("NationalityCD"); } set { DataBuffBase.SetFieldValue("NationalityCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string NationalityNM { get { return DataBuffBase.GetStrValue("NationalityNM"); } set { DataBuffBase.SetFieldValue("NationalityNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstNationality : CLTableBase<CLDataPFMstNationality>
    {
        public CLTablePFMstNationality() : base() { }
        public CLTablePFMstNationality(CLAPFDB apfdb) : base(apfdb) { }
    }
}
