// Stand-in for the LRP DB library's record of table GLMstFacilitiesSet (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstFacilitiesSet : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstFacilitiesSet";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_FacilitiesSetCD = "FacilitiesSetCD";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_FacilitiesSetNM = "FacilitiesSetNM";
        public const string c_Column_SetCD = "SetCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTFACILITIESSET_FACILITIESSETCD_MAXLENGTH = 6,
            CL_GLMSTFACILITIESSET_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTFACILITIESSET_CAN_MAXLENGTH = 1,
            CL_GLMSTFACILITIESSET_FACILITIESSETNM_MAXLENGTH = 64,
            CL_GLMSTFACILITIESSET_SETCD_MAXLENGTH = 6
        }

        public CLDataGLMstFacilitiesSet() : base() { }
        public CLDataGLMstFacilitiesSet(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "FacilitiesSetCD", "FacilitiesCD" }; }

        public string FacilitiesSetCD { get { return DataBuffBase.GetStrValue("FacilitiesSetCD"); } set { DataBuffBase.SetFieldValue("FacilitiesSetCD", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string FacilitiesSetNM { get { return DataBuffBase.GetStrValue("FacilitiesSetNM"); } set { DataBuffBase.SetFieldValue("FacilitiesSetNM", value); } }
        public string SetCD { get { return DataBuffBase.GetStrValue("SetCD"); } set { DataBuffBase.SetFieldValue("SetCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstFacilitiesSet : CLTableBase<CLDataGLMstFacilitiesSet>
    {
        public CLTableGLMstFacilitiesSet() : base() { }
        public CLTableGLMstFacilitiesSet(CLAPFDB apfdb) : base(apfdb) { }
    }
}
