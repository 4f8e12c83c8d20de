// Stand-in for the LRP DB library's record of table PFMstFacilitiesGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstFacilitiesGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstFacilitiesGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_FacilitiesGrCD = "FacilitiesGrCD";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_FacilitiesGrNM = "FacilitiesGrNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTFACILITIESGR_FACILITIESGRCD_MAXLENGTH = 6,
            CL_PFMSTFACILITIESGR_FACILITIESCD_MAXLENGTH = 10,
            CL_PFMSTFACILITIESGR_CAN_MAXLENGTH = 1,
            CL_PFMSTFACILITIESGR_FACILITIESGRNM_MAXLENGTH = 64
        }

        public CLDataPFMstFacilitiesGr() : base() { }
        public CLDataPFMstFacilitiesGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "FacilitiesGrCD", "FacilitiesCD" }; }

        public string FacilitiesGrCD { get { return DataBuffBase.GetStrValue("FacilitiesGrCD"); } set { DataBuffBase.SetFieldValue("FacilitiesGrCD", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string FacilitiesGrNM { get { return DataBuffBase.GetStrValue("FacilitiesGrNM"); } set { DataBuffBase.SetFieldValue("FacilitiesGrNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstFacilitiesGr : CLTableBase<CLDataPFMstFacilitiesGr>
    {
        public CLTablePFMstFacilitiesGr() : base() { }
        public CLTablePFMstFacilitiesGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
