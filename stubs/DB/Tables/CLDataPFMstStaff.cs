// Stand-in for the LRP DB library's record of table PFMstStaff (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstStaff : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstStaff";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_StaffID = "StaffID";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_StaffCD = "StaffCD";
        public const string c_Column_StaffTyp = "StaffTyp";
        public const string c_Column_StaffNM = "StaffNM";
        public const string c_Column_StaffNMKana = "StaffNMKana";
        public const string c_Column_SectionCD = "SectionCD";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_DeptCD = "DeptCD";
        public const string c_Column_WardCD = "WardCD";
        public const string c_Column_TelNO = "TelNO";
        public const string c_Column_Description = "Description";
        public const string c_Column_MailAddress = "MailAddress";
        public const string c_Column_PdaAddress = "PdaAddress";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTSTAFF_STARTDT_MAXLENGTH = 8,
            CL_PFMSTSTAFF_ENDDT_MAXLENGTH = 8,
            CL_PFMSTSTAFF_CAN_MAXLENGTH = 1,
            CL_PFMSTSTAFF_STAFFCD_MAXLENGTH = 20,
            CL_PFMSTSTAFF_STAFFTYP_MAXLENGTH = 1,
            CL_PFMSTSTAFF_STAFFNM_MAXLENGTH = 32,
            CL_PFMSTSTAFF_STAFFNMKANA_MAXLENGTH = 32,
            CL_PFMSTSTAFF_SECTIONCD_MAXLENGTH = 2,
            CL_PFMSTSTAFF_FACILITIESCD_MAXLENGTH = 10,
            CL_PFMSTSTAFF_DEPTCD_MAXLENGTH = 4,
            CL_PFMSTSTAFF_WARDCD_MAXLENGTH = 4,
            CL_PFMSTSTAFF_TELNO_MAXLENGTH = 15,
            CL_PFMSTSTAFF_DESCRIPTION_MAXLENGTH = 256,
            CL_PFMSTSTAFF_MAILADDRESS_MAXLENGTH = 64,
            CL_PFMSTSTAFF_PDAADDRESS_MAXLENGTH = 64
        }

        public CLDataPFMstStaff() : base() { }
        public CLDataPFMstStaff(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "StaffID" }; }

        public int StaffID { get { return DataBuffBase.GetIntValue("StaffID"); } set { DataBuffBase.SetFieldValue("StaffID", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string StaffCD { get { return DataBuffBase.GetStrValue("StaffCD"); } set { DataBuffBase.SetFieldValue("StaffCD", value); } }
        public string StaffTyp { get { return DataBuffBase.GetStrValue("StaffTyp"); } set { DataBuffBase.SetFieldValue("StaffTyp", value); } }
        public string StaffNM { get { return DataBuffBase.GetStrValue("StaffNM"); } set { DataBuffBase.SetFieldValue("StaffNM", value); } }
        public string StaffNMKana { get { return DataBuffBase.GetStrValue("StaffNMKana"); } set { DataBuffBase.SetFieldValue("StaffNMKana", value); } }
        public string SectionCD { get { return DataBuffBase.GetStrValue("SectionCD"); } set { DataBuffBase.SetFieldValue("SectionCD", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string DeptCD { get { return DataBuffBase.GetStrValue("DeptCD"); } set { DataBuffBase.SetFieldValue("DeptCD", value); } }
        public string WardCD { get { return DataBuffBase.GetStrValue("WardCD"); } set { DataBuffBase.SetFieldValue("WardCD", value); } }
        public string TelNO { get { return DataBuffBase.GetStrValue("TelNO"); } set { DataBuffBase.SetFieldValue("TelNO", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string MailAddress { get { return DataBuffBase.GetStrValue("MailAddress"); } set { DataBuffBase.SetFieldValue("MailAddress", value); } }
        public string PdaAddress { get { return DataBuffBase.GetStrValue("PdaAddress"); } set { DataBuffBase.SetFieldValue("PdaAddress", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstStaff : CLTableBase<CLDataPFMstStaff>
    {
        public CLTablePFMstStaff() : base() { }
        public CLTablePFMstStaff(CLAPFDB apfdb) : base(apfdb) { }
    }
}
