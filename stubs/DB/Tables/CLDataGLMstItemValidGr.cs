// Stand-in for the LRP DB library's record of table GLMstItemValidGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemValidGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemValidGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ValidItemCD = "ValidItemCD";
        public const string c_Column_ValidMstKindCD = "ValidMstKindCD";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMVALIDGR_VALIDITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMVALIDGR_VALIDMSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMVALIDGR_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMVALIDGR_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMVALIDGR_CAN_MAXLENGTH = 1
        }

        public CLDataGLMstItemValidGr() : base() { }
        public CLDataGLMstItemValidGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ValidItemCD", "ValidMstKindCD", "ItemCD", "MstKindCD" }; }

        public string ValidItemCD { get { return DataBuffBase.GetStrValue("ValidItemCD"); } set { DataBuffBase.SetFieldValue("ValidItemCD", value); } }
        public string ValidMstKindCD { get { return DataBuffBase.GetStrValue("ValidMstKindCD"); } set { DataBuffBase.SetFieldValue("ValidMstKindCD", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemValidGr : CLTableBase<CLDataGLMstItemValidGr>
    {
        public CLTableGLMstItemValidGr() : base() { }
        public CLTableGLMstItemValidGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
