// Stand-in for the LRP DB library's record of table GLMstKind (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstKind : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstKind";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_KindCD = "KindCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_KindANM = "KindANM";
        public const string c_Column_KindPNM = "KindPNM";
        public const string c_Column_KindFNM = "KindFNM";
        public const string c_Column_KindGrCD = "KindGrCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTKIND_KINDCD_MAXLENGTH = 3,
            CL_GLMSTKIND_CAN_MAXLENGTH = 1,
            CL_GLMSTKIND_KINDANM_MAXLENGTH = 6,
            CL_GLMSTKIND_KINDPNM_MAXLENGTH = 32,
            CL_GLMSTKIND_KINDFNM_MAXLENGTH = 64,
            CL_GLMSTKIND_KINDGRCD_MAXLENGTH = 3
        }

        public CLDataGLMstKind() : base() { }
        public CLDataGLMstKind(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "KindCD" }; }

        public string KindCD { get { return DataBuffBase.GetStrValue("KindCD"); } set { DataBuffBase.SetFieldValue("KindCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string KindANM { get { return DataBuffBase.GetStrValue("KindANM"); } set { DataBuffBase.SetFieldValue("KindANM", value); } }
        public string KindPNM { get { return DataBuffBase.GetStrValue("KindPNM"); } set { DataBuffBase.SetFieldValue("KindPNM", value); } }
        public string KindFNM { get { return DataBuffBase.GetStrValue("KindFNM"); } set { DataBuffBase.SetFieldValue("KindFNM", value); } }
        public string KindGrCD { get { return DataBuffBase.GetStrValue("KindGrCD"); } set { DataBuffBase.SetFieldValue("KindGrCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstKind : CLTableBase<CLDataGLMstKind>
    {
        public CLTableGLMstKind() : base() { }
        public CLTableGLMstKind(CLAPFDB apfdb) : base(apfdb) { }
    }
}
