// Stand-in for the LRP DB library's record of table GLDatQcCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatQcCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatQcCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_QCCD = "QCCD";
        public const string c_Column_QCCNC = "QCCNC";
        public const string c_Column_TestDT = "TestDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_Com1Mk = "Com1Mk";
        public const string c_Column_Com1 = "Com1";
        public const string c_Column_Com2Mk = "Com2Mk";
        public const string c_Column_Com2 = "Com2";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATQCCOM_ANACD_MAXLENGTH = 4,
            CL_GLDATQCCOM_ANASEQ_MAXLENGTH = 2,
            CL_GLDATQCCOM_QCCD_MAXLENGTH = 3,
            CL_GLDATQCCOM_QCCNC_MAXLENGTH = 2,
            CL_GLDATQCCOM_TESTDT_MAXLENGTH = 8,
            CL_GLDATQCCOM_CAN_MAXLENGTH = 1,
            CL_GLDATQCCOM_COM1MK_MAXLENGTH = 4,
            CL_GLDATQCCOM_COM1_MAXLENGTH = 128,
            CL_GLDATQCCOM_COM2MK_MAXLENGTH = 4,
            CL_GLDATQCCOM_COM2_MAXLENGTH = 128
        }

        public CLDataGLDatQcCom() : base() { }
        public CLDataGLDatQcCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "QCCD", "QCCNC", "TestDT" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string QCCD { get { return DataBuffBase.GetStrValue("QCCD"); } set { DataBuffBase.SetFieldValue("QCCD", value); } }
        public string QCCNC { get { return DataBuffBase.GetStrValue("QCCNC"); } set { DataBuffBase.SetFieldValue("QCCNC", value); } }
        public string TestDT { get { return DataBuffBase.GetStrValue("TestDT"); } set { DataBuffBase.SetFieldValue("TestDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Com1Mk { get { return DataBuffBase.GetStrValue("Com1Mk"); } set { DataBuffBase.SetFieldValue("Com1Mk", value); } }
        public string Com1 { get { return DataBuffBase.GetStrValue("Com1"); } set { DataBuffBase.SetFieldValue("Com1", value); } }
        public string Com2Mk { get { return DataBuffBase.GetStrValue("Com2Mk"); } set { DataBuffBase.SetFieldValue("Com2Mk", value); } }
        public string Com2 { get { return DataBuffBase.GetStrValue("Com2"); } set { DataBuffBase.SetFieldValue("Com2", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatQcCom : CLTableBase<CLDataGLDatQcCom>
    {
        public CLTableGLDatQcCom() : base() { }
        public CLTableGLDatQcCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
