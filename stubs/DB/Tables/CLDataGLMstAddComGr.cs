// Stand-in for the LRP DB library's record of table GLMstAddComGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAddComGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAddComGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AddComGrCD = "AddComGrCD";
        public const string c_Column_InpKey = "InpKey";
        public const string c_Column_Can = "Can";
        public const string c_Column_AddComGrNM = "AddComGrNM";
        public const string c_Column_PermitFlg = "PermitFlg";
        public const string c_Column_AddComCD = "AddComCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTADDCOMGR_INPKEY_MAXLENGTH = 10,
            CL_GLMSTADDCOMGR_CAN_MAXLENGTH = 1,
            CL_GLMSTADDCOMGR_ADDCOMGRNM_MAXLENGTH = 32,
            CL_GLMSTADDCOMGR_PERMITFLG_MAXLENGTH = 1,
            CL_GLMSTADDCOMGR_ADDCOMCD_MAXLENGTH = 2
        }

        public CLDataGLMstAddComGr() : base() { }
        public CLDataGLMstAddComGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AddComGrCD", "InpKey" }; }

        public int AddComGrCD { get { return DataBuffBase.GetIntValue("AddComGrCD"); } set { DataBuffBase.SetFieldValue("AddComGrCD", value); } }
        public string InpKey { get { return DataBuffBase.GetStrValue("InpKey"); } set { DataBuffBase.SetFieldValue("InpKey", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AddComGrNM { get { return DataBuffBase.GetStrValue("AddComGrNM"); } set { DataBuffBase.SetFieldValue("AddComGrNM", value); } }
        public string PermitFlg { get { return DataBuffBase.GetStrValue("PermitFlg"); } set { DataBuffBase.SetFieldValue("PermitFlg", value); } }
        public string AddComCD { get { return DataBuffBase.GetStrValue("AddComCD"); } set { DataBuffBase.SetFieldValue("AddComCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAddComGr : CLTableBase<CLDataGLMstAddComGr>
    {
        public CLTableGLMstAddComGr() : base() { }
        public CLTableGLMstAddComGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
