// Stand-in for the LRP DB library's record of table PFMstOccupation (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstOccupation : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstOccupation";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OccupationCD = "OccupationCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_OccupationNM = "OccupationNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTOCCUPATION_OCCUPATIONCD_MAXLENGTH = 4,
            CL_PFMSTOCCUPATION_CAN_MAXLENGTH = 1,
            CL_PFMSTOCCUPATION_OCCUPATIONNM_MAXLENGTH = 32
        }

        public CLDataPFMstOccupation() : base() { }
        public CLDataPFMstOccupation(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OccupationCD" }; }

        public string OccupationCD { get { return DataBuffBase.GetStrValue("OccupationCD"); } set { DataBuffBase.SetFieldValue("OccupationCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string OccupationNM { get { return DataBuffBase.GetStrValue("OccupationNM"); } set { DataBuffBase.SetFieldValue("OccupationNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstOccupation : CLTableBase<CLDataPFMstOccupation>
    {
        public CLTablePFMstOccupation() : base() { }
        public CLTablePFMstOccupation(CLAPFDB apfdb) : base(apfdb) { }
    }
}
