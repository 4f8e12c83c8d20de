// Stand-in for the LRP DB library's record of table GLMstWSFmy (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstWSFmy : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstWSFmy";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_WSFmyCD = "WSFmyCD";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_WSFmyNM = "WSFmyNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTWSFMY_WSFMYCD_MAXLENGTH = 4,
            CL_GLMSTWSFMY_WSCD_MAXLENGTH = 4,
            CL_GLMSTWSFMY_CAN_MAXLENGTH = 1,
            CL_GLMSTWSFMY_WSFMYNM_MAXLENGTH = 16
        }

        public CLDataGLMstWSFmy() : base() { }
        public CLDataGLMstWSFmy(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "WSFmyCD", "WSCD" }; }

        public string WSFmyCD { get { return DataBuffBase.GetStrValue("WSFmyCD"); } set { DataBuffBase.SetFieldValue("WSFmyCD", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string WSFmyNM { get { return DataBuffBase.GetStrValue("WSFmyNM"); } set { DataBuffBase.SetFieldValue("WSFmyNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstWSFmy : CLTableBase<CLDataGLMstWSFmy>
    {
        public CLTableGLMstWSFmy() : base() { }
        public CLTableGLMstWSFmy(CLAPFDB apfdb) : base(apfdb) { }
    }
}
