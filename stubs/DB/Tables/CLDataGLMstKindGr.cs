// Stand-in for the LRP DB library's record of table GLMstKindGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstKindGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstKindGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_KindGrCD = "KindGrCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_KindGrNM = "KindGrNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTKINDGR_KINDGRCD_MAXLENGTH = 3,
            CL_GLMSTKINDGR_CAN_MAXLENGTH = 1,
            CL_GLMSTKINDGR_KINDGRNM_MAXLENGTH = 32
        }

        public CLDataGLMstKindGr() : base() { }
        public CLDataGLMstKindGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "KindGrCD" }; }

        public string KindGrCD { get { return DataBuffBase.GetStrValue("KindGrCD"); } set { DataBuffBase.SetFieldValue("KindGrCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string KindGrNM { get { return DataBuffBase.GetStrValue("KindGrNM"); } set { DataBuffBase.SetFieldValue("KindGrNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstKindGr : CLTableBase<CLDataGLMstKindGr>
    {
        public CLTableGLMstKindGr() : base() { }
        public CLTableGLMstKindGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
