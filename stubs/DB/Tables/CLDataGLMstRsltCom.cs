// Stand-in for the LRP DB library's record of table GLMstRsltCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRsltCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRsltCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RsltComCD = "RsltComCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_Com = "Com";
        public const string c_Column_FloatCom = "FloatCom";
        public const string c_Column_FloatRslt = "FloatRslt";
        public const string c_Column_SectionCD = "SectionCD";
        public const string c_Column_Stats = "Stats";
        public const string c_Column_ForeColID = "ForeColID";
        public const string c_Column_BackColID = "BackColID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTRSLTCOM_CAN_MAXLENGTH = 1,
            CL_GLMSTRSLTCOM_COM_MAXLENGTH = 256,
            CL_GLMSTRSLTCOM_FLOATCOM_MAXLENGTH = 2,
            CL_GLMSTRSLTCOM_SECTIONCD_MAXLENGTH = 2,
            CL_GLMSTRSLTCOM_STATS_MAXLENGTH = 1
        }

        public CLDataGLMstRsltCom() : base() { }
        public CLDataGLMstRsltCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RsltComCD" }; }

        public int RsltComCD { get { return DataBuffBase.GetIntValue("RsltComCD"); } set { DataBuffBase.SetFieldValue("RsltComCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public string FloatCom { get { return DataBuffBase.GetStrValue("FloatCom"); } set { DataBuffBase.SetFieldValue("FloatCom", value); } }
        public decimal FloatRslt { get { return DataBuffBase.GetDecimalValue("FloatRslt"); } set { DataBuffBase.SetFieldValue("FloatRslt", value); } }
        public string SectionCD { get { return DataBuffBase.GetStrValue("SectionCD"); } set { DataBuffBase.SetFieldValue("SectionCD", value); } }
        public string Stats { get { return DataBuffBase.GetStrValue("Stats"); } set { DataBuffBase.SetFieldValue("Stats", value); } }
        public int ForeColID { get { return DataBuffBase.GetIntValue("ForeColID"); } set { DataBuffBase.SetFieldValue("ForeColID", value); } }
        public int BackColID { get { return DataBuffBase.GetIntValue("BackColID"); } set { DataBuffBase.SetFieldValue("BackColID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRsltCom : CLTableBase<CLDataGLMstRsltCom>
    {
        public CLTableGLMstRsltCom() : base() { }
        public CLTableGLMstRsltCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
