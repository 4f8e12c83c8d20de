// Stand-in for the LRP DB library's record of table GLMstContGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstContGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstContGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ContGrCD = "ContGrCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_ContGrANM = "ContGrANM";
        public const string c_Column_ContGrNM = "ContGrNM";
        public const string c_Column_CntID = "CntID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTCONTGR_CONTGRCD_MAXLENGTH = 3,
            CL_GLMSTCONTGR_CAN_MAXLENGTH = 1,
            CL_GLMSTCONTGR_CONTGRANM_MAXLENGTH = 10,
            CL_GLMSTCONTGR_CONTGRNM_MAXLENGTH = 32,
            CL_GLMSTCONTGR_CNTID_MAXLENGTH = 3
        }

        public CLDataGLMstContGr() : base() { }
        public CLDataGLMstContGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ContGrCD" }; }

        public string ContGrCD { get { return DataBuffBase.GetStrValue("ContGrCD"); } set { DataBuffBase.SetFieldValue("ContGrCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ContGrANM { get { return DataBuffBase.GetStrValue("ContGrANM"); } set { DataBuffBase.SetFieldValue("ContGrANM", value); } }
        public string ContGrNM { get { return DataBuffBase.GetStrValue("ContGrNM"); } set { DataBuffBase.SetFieldValue("ContGrNM", value); } }
        public string CntID { get { return DataBuffBase.GetStrValue("CntID"); } set { DataBuffBase.SetFieldValue("CntID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstContGr : CLTableBase<CLDataGLMstContGr>
    {
        public CLTableGLMstContGr() : base() { }
        public CLTableGLMstContGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
