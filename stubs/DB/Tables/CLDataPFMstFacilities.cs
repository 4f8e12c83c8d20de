// Stand-in for the LRP DB library's record of table PFMstFacilities (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstFacilities : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstFacilities";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_FacilitiesANM = "FacilitiesANM";
        public const string c_Column_FacilitiesPNM = "FacilitiesPNM";
        public const string c_Column_FacilitiesFNM = "FacilitiesFNM";
        public const string c_Column_Description = "Description";
        public const string c_Column_FacilitiesTyp = "FacilitiesTyp";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTFACILITIES_FACILITIESCD_MAXLENGTH = 10,
            CL_PFMSTFACILITIES_CAN_MAXLENGTH = 1,
            CL_PFMSTFACILITIES_FACILITIESANM_MAXLENGTH = 32,
            CL_PFMSTFACILITIES_FACILITIESPNM_MAXLENGTH = 64,
            CL_PFMSTFACILITIES_FACILITIESFNM_MAXLENGTH = 64,
            CL_PFMSTFACILITIES_DESCRIPTION_MAXLENGTH = 256,
            CL_PFMSTFACILITIES_FACILITIESTYP_MAXLENGTH = 1
        }

        public CLDataPFMstFacilities() : base() { }
        public CLDataPFMstFacilities(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "FacilitiesCD" }; }

        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string FacilitiesANM { get { return DataBuffBase.GetStrValue("FacilitiesANM"); } set { DataBuffBase.SetFieldValue("FacilitiesANM", value); } }
        public string FacilitiesPNM { get { return DataBuffBase.GetStrValue("FacilitiesPNM"); } set { DataBuffBase.SetFieldValue("FacilitiesPNM", value); } }
        public string FacilitiesFNM { get { return DataBuffBase.GetStrValue("FacilitiesFNM"); } set { DataBuffBase.SetFieldValue("FacilitiesFNM", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string FacilitiesTyp { get { return DataBuffBase.GetStrValue("FacilitiesTyp"); } set { DataBuffBase.SetFieldValue("FacilitiesTyp", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstFacilities : CLTableBase<CLDataPFMstFacilities>
    {
        public CLTablePFMstFacilities() : base() { }
        public CLTablePFMstFacilities(CLAPFDB apfdb) : base(apfdb) { }
    }
}
