// Stand-in for the LRP DB library's record of table GLMstCnt (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstCnt : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstCnt";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_CntCategory = "CntCategory";
        public const string c_Column_CntID = "CntID";
        public const string c_Column_Can = "Can";
        public const string c_Column_CntNM = "CntNM";
        public const string c_Column_CntOpFlg = "CntOpFlg";
        public const string c_Column_CntMD = "CntMD";
        public const string c_Column_WeekFstDate = "WeekFstDate";
        public const string c_Column_StartNO = "StartNO";
        public const string c_Column_EndNO = "EndNO";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTCNT_CNTCATEGORY_MAXLENGTH = 3,
            CL_GLMSTCNT_CNTID_MAXLENGTH = 3,
            CL_GLMSTCNT_CAN_MAXLENGTH = 1,
            CL_GLMSTCNT_CNTNM_MAXLENGTH = 32,
            CL_GLMSTCNT_CNTOPFLG_MAXLENGTH = 1,
            CL_GLMSTCNT_CNTMD_MAXLENGTH = 1
        }

        public CLDataGLMstCnt() : base() { }
        public CLDataGLMstCnt(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "CntCategory", "CntID" }; }

        public string CntCategory { get { return DataBuffBase.GetStrValue("CntCategory"); } set { DataBuffBase.SetFieldValue("CntCategory", value); } }
        public string CntID { get { return DataBuffBase.GetStrValue("CntID"); } set { DataBuffBase.SetFieldValue("CntID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string CntNM { get { return DataBuffBase.GetStrValue("CntNM"); } set { DataBuffBase.SetFieldValue("CntNM", value); } }
        public string CntOpFlg { get { return DataBuffBase.GetStrValue("CntOpFlg"); } set { DataBuffBase.SetFieldValue("CntOpFlg", value); } }
        public string CntMD { get { return DataBuffBase.GetStrValue("CntMD"); } set { DataBuffBase.SetFieldValue("CntMD", value); } }
        public int WeekFstDate { get { return DataBuffBase.GetIntValue("WeekFstDate"); } set { DataBuffBase.SetFieldValue("WeekFstDate", value); } }
        public int StartNO { get { return DataBuffBase.GetIntValue("StartNO"); } set { DataBuffBase.SetFieldValue("StartNO", value); } }
        public int EndNO { get { return DataBuffBase.GetIntValue("EndNO"); } set { DataBuffBase.SetFieldValue("EndNO", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstCnt : CLTableBase<CLDataGLMstCnt>
    {
        public CLTableGLMstCnt() : base() { }
        public CLTableGLMstCnt(CLAPFDB apfdb) : base(apfdb) { }
    }
}
