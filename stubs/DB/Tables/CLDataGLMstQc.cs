// Stand-in for the LRP DB library's record of table GLMstQc (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstQc : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstQc";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_QCCD = "QCCD";
        public const string c_Column_QCCNC = "QCCNC";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_QCANM = "QCANM";
        public const string c_Column_QCPNM = "QCPNM";
        public const string c_Column_QCFNM = "QCFNM";
        public const string c_Column_LotNO = "LotNO";
        public const string c_Column_Maker = "Maker";
        public const string c_Column_SysMatKey = "SysMatKey";
        public const string c_Column_AnaMatKey = "AnaMatKey";
        public const string c_Column_PPID = "PPID";
        public const string c_Column_PPIDSeq = "PPIDSeq";
        public const string c_Column_SDWarn = "SDWarn";
        public const string c_Column_SDLimit = "SDLimit";
        public const string c_Column_RWarn = "RWarn";
        public const string c_Column_RLimit = "RLimit";
        public const string c_Column_RsWarn = "RsWarn";
        public const string c_Column_RsLimit = "RsLimit";
        public const string c_Column_SWarn = "SWarn";
        public const string c_Column_SLimit = "SLimit";
        public const string c_Column_QCAbnormalTyp = "QCAbnormalTyp";
        public const string c_Column_QCAbnormalLv = "QCAbnormalLv";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTQC_QCCD_MAXLENGTH = 3,
            CL_GLMSTQC_QCCNC_MAXLENGTH = 2,
            CL_GLMSTQC_ANACD_MAXLENGTH = 4,
            CL_GLMSTQC_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTQC_STARTDT_MAXLENGTH = 8,
            CL_GLMSTQC_ENDDT_MAXLENGTH = 8,
            CL_GLMSTQC_CAN_MAXLENGTH = 1,
            CL_GLMSTQC_QCANM_MAXLENGTH = 14,
            CL_GLMSTQC_QCPNM_MAXLENGTH = 32,
            CL_GLMSTQC_QCFNM_MAXLENGTH = 32,
            CL_GLMSTQC_LOTNO_MAXLENGTH = 20,
            CL_GLMSTQC_MAKER_MAXLENGTH = 32,
            CL_GLMSTQC_SYSMATKEY_MAXLENGTH = 20,
            CL_GLMSTQC_ANAMATKEY_MAXLENGTH = 64,
            CL_GLMSTQC_QCABNORMALTYP_MAXLENGTH = 1,
            CL_GLMSTQC_QCABNORMALLV_MAXLENGTH = 1
        }

        public CLDataGLMstQc() : base() { }
        public CLDataGLMstQc(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "QCCD", "QCCNC", "AnaCD", "AnaSeq", "StartDT" }; }

        public string QCCD { get { return DataBuffBase.GetStrValue("QCCD"); } set { DataBuffBase.SetFieldValue("QCCD", value); } }
        public string QCCNC { get { return DataBuffBase.GetStrValue("QCCNC"); } set { DataBuffBase.SetFieldValue("QCCNC", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string QCANM { get { return DataBuffBase.GetStrValue("QCANM"); } set { DataBuffBase.SetFieldValue("QCANM", value); } }
        public string QCPNM { get { return DataBuffBase.GetStrValue("QCPNM"); } set { DataBuffBase.SetFieldValue("QCPNM", value); } }
        public string QCFNM { get { return DataBuffBase.GetStrValue("QCFNM"); } set { DataBuffBase.SetFieldValue("QCFNM", value); } }
        public string LotNO { get { return DataBuffBase.GetStrValue("LotNO"); } set { DataBuffBase.SetFieldValue("LotNO", value); } }
        public string Maker { get { return DataBuffBase.GetStrValue("Maker"); } set { DataBuffBase.SetFieldValue("Maker", value); } }
        public string SysMatKey { get { return DataBuffBase.GetStrValue("SysMatKey"); } set { DataBuffBase.SetFieldValue("SysMatKey", value); } }
        public string AnaMatKey { get { return DataBuffBase.GetStrValue("AnaMatKey"); } set { DataBuffBase.SetFieldValue("AnaMatKey", value); } }
        public long PPID { get { return DataBuffBase.GetLongValue("PPID"); } set { DataBuffBase.SetFieldValue("PPID", value); } }
        public int PPIDSeq { get { return DataBuffBase.GetIntValue("PPIDSeq"); } set { DataBuffBase.SetFieldValue("PPIDSeq", value); } }
        public decimal SDWarn { get { return DataBuffBase.GetDecimalValue("SDWarn"); } set { DataBuffBase.SetFieldValue("SDWarn", value); } }
        public decimal SDLimit { get { return DataBuffBase.GetDecimalValue("SDLimit"); } set { DataBuffBase.SetFieldValue("SDLimit", value); } }
        public decimal RWarn { get { return DataBuffBase.GetDecimalValue("RWarn"); } set { DataBuffBase.SetFieldValue("RWarn", value); } }
        public decimal RLimit { get { return DataBuffBase.GetDecimalValue("RLimit"); } set { DataBuffBase.SetFieldValue("RLimit", value); } }
        public decimal RsWarn { get { return DataBuffBase.GetDecimalValue("RsWarn"); } set { DataBuffBase.SetFieldValue("RsWarn", value); } }
        public decimal RsLimit { get { return DataBuffBase.GetDecimalValue("RsLimit"); } set { DataBuffBase.SetFieldValue("RsLimit", value); } }
        public decimal SWarn { get { return DataBuffBase.GetDecimalValue("SWarn"); } set { DataBuffBase.SetFieldValue("SWarn", value); } }
        public decimal SLimit { get { return DataBuffBase.GetDecimalValue("SLimit"); } set { DataBuffBase.SetFieldValue("SLimit", value); } }
        public string QCAbnormalTyp { get { return DataBuffBase.GetStrValue("QCAbnormalTyp"); } set { DataBuffBase.SetFieldValue("QCAbnormalTyp", value); } }
        public string QCAbnormalLv { get { return DataBuffBase.GetStrValue("QCAbnormalLv"); } set { DataBuffBase.SetFieldValue("QCAbnormalLv", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstQc : CLTableBase<CLDataGLMstQc>
    {
        public CLTableGLMstQc() : base() { }
        public CLTableGLMstQc(CLAPFDB apfdb) : base(apfdb) { }
    }
}
