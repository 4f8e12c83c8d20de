// Stand-in for the LRP DB library's record of table GLMstUnit (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstUnit : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstUnit";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_UnitCD = "UnitCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_UnitNM = "UnitNM";
        public const string c_Column_SIUnit = "SIUnit";
        public const string c_Column_SIInfix = "SIInfix";
        public const string c_Column_SIPostfix = "SIPostfix";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTUNIT_CAN_MAXLENGTH = 1,
            CL_GLMSTUNIT_UNITNM_MAXLENGTH = 32,
            CL_GLMSTUNIT_SIUNIT_MAXLENGTH = 32,
            CL_GLMSTUNIT_SIINFIX_MAXLENGTH = 256,
            CL_GLMSTUNIT_SIPOSTFIX_MAXLENGTH = 256
        }

        public CLDataGLMstUnit() : base() { }
        public CLDataGLMstUnit(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "UnitCD" }; }

        public int UnitCD { get { return DataBuffBase.GetIntValue("UnitCD"); } set { DataBuffBase.SetFieldValue("UnitCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string UnitNM { get { return DataBuffBase.GetStrValue("UnitNM"); } set { DataBuffBase.SetFieldValue("UnitNM", value); } }
        public string SIUnit { get { return DataBuffBase.GetStrValue("SIUnit"); } set { DataBuffBase.SetFieldValue("SIUnit", value); } }
        public string SIInfix { get { return DataBuffBase.GetStrValue("SIInfix"); } set { DataBuffBase.SetFieldValue("SIInfix", value); } }
        public string SIPostfix { get { return DataBuffBase.GetStrValue("SIPostfix"); } set { DataBuffBase.SetFieldValue("SIPostfix", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstUnit : CLTableBase<CLDataGLMstUnit>
    {
        public CLTableGLMstUnit() : base() { }
        public CLTableGLMstUnit(CLAPFDB apfdb) : base(apfdb) { }
    }
}
