// Stand-in for the LRP DB library's record of table PFMstRace (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstRace : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstRace";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RaceCD = "RaceCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_RaceNM = "RaceNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTRACE_RACECD_MAXLENGTH = 4,
            CL_PFMSTRACE_CAN_MAXLENGTH = 1,
            CL_PFMSTRACE_RACENM_MAXLENGTH = 64
        }

        public CLDataPFMstRace() : base() { }
        public CLDataPFMstRace(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RaceCD" }; }

        public string RaceCD { get { return DataBuffBase.GetStrValue("RaceCD"); } set { DataBuffBase.SetFieldValue("RaceCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RaceNM { get { return DataBuffBase.GetStrValue("RaceNM"); } set { DataBuffBase.SetFieldValue("RaceNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstRace : CLTableBase<CLDataPFMstRace>
    {
        public CLTablePFMstRace() : base() { }
        public CLTablePFMstRace(CLAPFDB apfdb) : base(apfdb) { }
    }
}
