// Stand-in for the LRP DB library's record of table GLMstGrItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstGrItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstGrItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MstCD = "MstCD";
        public const string c_Column_Category = "Category";
        public const string c_Column_GrCD = "GrCD";
        public const string c_Column_CD = "CD";
        public const string c_Column_Can = "Can";
        public const string c_Column_CDEx = "CDEx";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTGRITEM_GRCD_MAXLENGTH = 4,
            CL_GLMSTGRITEM_CD_MAXLENGTH = 64,
            CL_GLMSTGRITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTGRITEM_CDEX_MAXLENGTH = 10
        }

        public CLDataGLMstGrItem() : base() { }
        public CLDataGLMstGrItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MstCD", "Category", "GrCD", "CD" }; }

        public int MstCD { get { return DataBuffBase.GetIntValue("MstCD"); } set { DataBuffBase.SetFieldValue("MstCD", value); } }
        public int Category { get { return DataBuffBase.GetIntValue("Category"); } set { DataBuffBase.SetFieldValue("Category", value); } }
        public string GrCD { get { return DataBuffBase.GetStrValue("GrCD"); } set { DataBuffBase.SetFieldValue("GrCD", value); } }
        public string CD { get { return DataBuffBase.GetStrValue("CD"); } set { DataBuffBase.SetFieldValue("CD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string CDEx { get { return DataBuffBase.GetStrValue("CDEx"); } set { DataBuffBase.SetFieldValue("CDEx", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstGrItem : CLTableBase<CLDataGLMstGrItem>
    {
        public CLTableGLMstGrItem() : base() { }
        public CLTableGLMstGrItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
