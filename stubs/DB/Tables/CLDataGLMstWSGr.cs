// Stand-in for the LRP DB library's record of table GLMstWSGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstWSGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstWSGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_WSGrCD = "WSGrCD";
        public const string c_Column_WSGrSeq = "WSGrSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_WSGrNM = "WSGrNM";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTWSGR_WSGRCD_MAXLENGTH = 3,
            CL_GLMSTWSGR_CAN_MAXLENGTH = 1,
            CL_GLMSTWSGR_WSGRNM_MAXLENGTH = 16,
            CL_GLMSTWSGR_WSCD_MAXLENGTH = 4
        }

        public CLDataGLMstWSGr() : base() { }
        public CLDataGLMstWSGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "WSGrCD", "WSGrSeq" }; }

        public string WSGrCD { get { return DataBuffBase.GetStrValue("WSGrCD"); } set { DataBuffBase.SetFieldValue("WSGrCD", value); } }
        public int WSGrSeq { get { return DataBuffBase.GetIntValue("WSGrSeq"); } set { DataBuffBase.SetFieldValue("WSGrSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string WSGrNM { get { return DataBuffBase.GetStrValue("WSGrNM"); } set { DataBuffBase.SetFieldValue("WSGrNM", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstWSGr : CLTableBase<CLDataGLMstWSGr>
    {
        public CLTableGLMstWSGr() : base() { }
        public CLTableGLMstWSGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
