// Stand-in for the LRP DB library's record of table GLDatQc (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatQc : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatQc";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_QCCD = "QCCD";
        public const string c_Column_QCCNC = "QCCNC";
        public const string c_Column_TestDT = "TestDT";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_TestCnt = "TestCnt";
        public const string c_Column_DataCnt = "DataCnt";
        public const string c_Column_MaxVal = "MaxVal";
        public const string c_Column_MinVal = "MinVal";
        public const string c_Column_R = "R";
        public const string c_Column_S = "S";
        public const string c_Column_Mean = "Mean";
        public const string c_Column_SumVal = "SumVal";
        public const string c_Column_SumExpVal = "SumExpVal";
        public const string c_Column_RErr = "RErr";
        public const string c_Column_XBarErr = "XBarErr";
        public const string c_Column_Com1Mk = "Com1Mk";
        public const string c_Column_Com1 = "Com1";
        public const string c_Column_Com2Mk = "Com2Mk";
        public const string c_Column_Com2 = "Com2";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATQC_ANACD_MAXLENGTH = 4,
            CL_GLDATQC_ANASEQ_MAXLENGTH = 2,
            CL_GLDATQC_QCCD_MAXLENGTH = 3,
            CL_GLDATQC_QCCNC_MAXLENGTH = 2,
            CL_GLDATQC_TESTDT_MAXLENGTH = 8,
            CL_GLDATQC_ITEMCD_MAXLENGTH = 6,
            CL_GLDATQC_CAN_MAXLENGTH = 1,
            CL_GLDATQC_RERR_MAXLENGTH = 1,
            CL_GLDATQC_XBARERR_MAXLENGTH = 1,
            CL_GLDATQC_COM1MK_MAXLENGTH = 4,
            CL_GLDATQC_COM1_MAXLENGTH = 128,
            CL_GLDATQC_COM2MK_MAXLENGTH = 4,
            CL_GLDATQC_COM2_MAXLENGTH = 128,
            CL_GLDATQC_RSV1_MAXLENGTH = 128
        }

        public CLDataGLDatQc() : base() { }
        public CLDataGLDatQc(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "QCCD", "QCCNC", "TestDT", "ItemCD" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string QCCD { get { return DataBuffBase.GetStrValue("QCCD"); } set { DataBuffBase.SetFieldValue("QCCD", value); } }
        public string QCCNC { get { return DataBuffBase.GetStrValue("QCCNC"); } set { DataBuffBase.SetFieldValue("QCCNC", value); } }
        public string TestDT { get { return DataBuffBase.GetStrValue("TestDT"); } set { DataBuffBase.SetFieldValue("TestDT", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int TestCnt { get { return DataBuffBase.GetIntValue("TestCnt"); } set { DataBuffBase.SetFieldValue("TestCnt", value); } }
        public int DataCnt { get { return DataBuffBase.GetIntValue("DataCnt"); } set { DataBuffBase.SetFieldValue("DataCnt", value); } }
        public decimal MaxVal { get { return DataBuffBase.GetDecimalValue("MaxVal"); } set { DataBuffBase.SetFieldValue("MaxVal", value); } }
        public decimal MinVal { get { return DataBuffBase.GetDecimalValue("MinVal"); } set { DataBuffBase.SetFieldValue("MinVal", value); } }
        public decimal R { get { return DataBuffBase.GetDecimalValue("R"); } set { DataBuffBase.SetFieldValue("R", value); } }
        public decimal S { get { return DataBuffBase.GetDecimalValue("S"); } set { DataBuffBase.SetFieldValue("S", value); } }
        public decimal Mean { get { return DataBuffBase.GetDecimalValue("Mean"); } set { DataBuffBase.SetFieldValue("Mean", value); } }
        public decimal SumVal { get { return DataBuffBase.GetDecimalValue("SumVal"); } set { DataBuffBase.SetFieldValue("SumVal", value); } }
        public double SumExpVal { get { return DataBuffBase.GetDoubleValue("SumExpVal"); } set { DataBuffBase.SetFieldValue("SumExpVal", value); } }
        public string RErr { get { return DataBuffBase.GetStrValue("RErr"); } set { DataBuffBase.SetFieldValue("RErr", value); } }
        public string XBarErr { get { return DataBuffBase.GetStrValue("XBarErr"); } set { DataBuffBase.SetFieldValue("XBarErr", value); } }
        public string Com1Mk { get { return DataBuffBase.GetStrValue("Com1Mk"); } set { DataBuffBase.SetFieldValue("Com1Mk", value); } }
        public string Com1 { get { return DataBuffBase.GetStrValue("Com1"); } set { DataBuffBase.SetFieldValue("Com1", value); } }
        public string Com2Mk { get { return DataBuffBase.GetStrValue("Com2Mk"); } set { DataBuffBase.SetFieldValue("Com2Mk", value); } }
        public string Com2 { get { return DataBuffBase.GetStrValue("Com2"); } set { DataBuffBase.SetFieldValue("Com2", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatQc : CLTableBase<CLDataGLDatQc>
    {
        public CLTableGLDatQc() : base() { }
        public CLTableGLDatQc(CLAPFDB apfdb) : base(apfdb) { }
    }
}
