// Stand-in for the LRP DB library's record of table PFMstDep (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstDep : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstDep";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_DepTyp = "DepTyp";
        public const string c_Column_DepCD = "DepCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_DepANM = "DepANM";
        public const string c_Column_DepPNM = "DepPNM";
        public const string c_Column_DepFNM = "DepFNM";
        public const string c_Column_DepKNM = "DepKNM";
        public const string c_Column_InOut = "InOut";
        public const string c_Column_TelNO = "TelNO";
        public const string c_Column_Fax = "Fax";
        public const string c_Column_Stats = "Stats";
        public const string c_Column_PrnDeviceID = "PrnDeviceID";
        public const string c_Column_LblDeviceID = "LblDeviceID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTDEP_FACILITIESCD_MAXLENGTH = 10,
            CL_PFMSTDEP_DEPTYP_MAXLENGTH = 1,
            CL_PFMSTDEP_DEPCD_MAXLENGTH = 4,
            CL_PFMSTDEP_CAN_MAXLENGTH = 1,
            CL_PFMSTDEP_DEPANM_MAXLENGTH = 32,
            CL_PFMSTDEP_DEPPNM_MAXLENGTH = 64,
            CL_PFMSTDEP_DEPFNM_MAXLENGTH = 64,
            CL_PFMSTDEP_DEPKNM_MAXLENGTH = 64,
            CL_PFMSTDEP_INOUT_MAXLENGTH = 1,
            CL_PFMSTDEP_TELNO_MAXLENGTH = 15,
            CL_PFMSTDEP_FAX_MAXLENGTH = 15,
            CL_PFMSTDEP_STATS_MAXLENGTH = 1
        }

        public CLDataPFMstDep() : base() { }
        public CLDataPFMstDep(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "FacilitiesCD", "DepTyp", "DepCD" }; }

        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string DepTyp { get { return DataBuffBase.GetStrValue("DepTyp"); } set { DataBuffBase.SetFieldValue("DepTyp", value); } }
        public string DepCD { get { return DataBuffBase.GetStrValue("DepCD"); } set { DataBuffBase.SetFieldValue("DepCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string DepANM { get { return DataBuffBase.GetStrValue("DepANM"); } set { DataBuffBase.SetFieldValue("DepANM", value); } }
        public string DepPNM { get { return DataBuffBase.GetStrValue("DepPNM"); } set { DataBuffBase.SetFieldValue("DepPNM", value); } }
        public string DepFNM { get { return DataBuffBase.GetStrValue("DepFNM"); } set { DataBuffBase.SetFieldValue("DepFNM", value); } }
        public string DepKNM { get { return DataBuffBase.GetStrValue("DepKNM"); } set { DataBuffBase.SetFieldValue("DepKNM", value); } }
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public string TelNO { get { return DataBuffBase.GetStrValue("TelNO"); } set { DataBuffBase.SetFieldValue("TelNO", value); } }
        public string Fax { get { return DataBuffBase.GetStrValue("Fax"); } set { DataBuffBase.SetFieldValue("Fax", value); } }
        public string Stats { get { return DataBuffBase.GetStrValue("Stats"); } set { DataBuffBase.SetFieldValue("Stats", value); } }
        public int PrnDeviceID { get { return DataBuffBase.GetIntValue("PrnDeviceID"); } set { DataBuffBase.SetFieldValue("PrnDeviceID", value); } }
        public int LblDeviceID { get { return DataBuffBase.GetIntValue("LblDeviceID"); } set { DataBuffBase.SetFieldValue("LblDeviceID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstDep : CLTableBase<CLDataPFMstDep>
    {
        public CLTablePFMstDep() : base() { }
        public CLTablePFMstDep(CLAPFDB apfdb) : base(apfdb) { }
    }
}
