// Stand-in for the LRP DB library's record of table PFMstOnlProtocol (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstOnlProtocol : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstOnlProtocol";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OnlProtocolCD = "OnlProtocolCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_OnlProtocolNM = "OnlProtocolNM";
        public const string c_Column_OdrQuery = "OdrQuery";
        public const string c_Column_OdrOrder = "OdrOrder";
        public const string c_Column_OdrLbl = "OdrLbl";
        public const string c_Column_OdrArr = "OdrArr";
        public const string c_Column_OdrRslt = "OdrRslt";
        public const string c_Column_OdrDisp = "OdrDisp";
        public const string c_Column_OdrGUI = "OdrGUI";
        public const string c_Column_OdrQC = "OdrQC";
        public const string c_Column_OdrWS = "OdrWS";
        public const string c_Column_OdrPolling = "OdrPolling";
        public const string c_Column_OdrPollingTM = "OdrPollingTM";
        public const string c_Column_OpxExCD1 = "OpxExCD1";
        public const string c_Column_OpxExCD2 = "OpxExCD2";
        public const string c_Column_StsTest = "StsTest";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTONLPROTOCOL_ONLPROTOCOLCD_MAXLENGTH = 6,
            CL_PFMSTONLPROTOCOL_CAN_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ONLPROTOCOLNM_MAXLENGTH = 64,
            CL_PFMSTONLPROTOCOL_ODRQUERY_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRORDER_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRLBL_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRARR_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRRSLT_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRDISP_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRGUI_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRQC_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRWS_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_ODRPOLLING_MAXLENGTH = 1,
            CL_PFMSTONLPROTOCOL_OPXEXCD1_MAXLENGTH = 6,
            CL_PFMSTONLPROTOCOL_OPXEXCD2_MAXLENGTH = 6,
            CL_PFMSTONLPROTOCOL_STSTEST_MAXLENGTH = 1
        }

        public CLDataPFMstOnlProtocol() : base() { }
        public CLDataPFMstOnlProtocol(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OnlProtocolCD" }; }

        public string OnlProtocolCD { get { return DataBuffBase.GetStrValue("OnlProtocolCD"); } set { DataBuffBase.SetFieldValue("OnlProtocolCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string OnlProtocolNM { get { return DataBuffBase.GetStrValue("OnlProtocolNM"); } set { DataBuffBase.SetFieldValue("OnlProtocolNM", value); } }
        public string OdrQuery { get { return DataBuffBase.GetStrValue("OdrQuery"); } set { DataBuffBase.SetFieldValue("OdrQuery", value); } }
        public string OdrOrder { get { return DataBuffBase.GetStrValue("OdrOrder"); } set { DataBuffBase.SetFieldValue("OdrOrder", value); } }
        public string OdrLbl { get { return DataBuffBase.GetStrValue("OdrLbl"); } set { DataBuffBase.SetFieldValue("OdrLbl", value); } }
        public string OdrArr { get { return DataBuffBase.GetStrValue("OdrArr"); } set { DataBuffBase.SetFieldValue("OdrArr", value); } }
        public string OdrRslt { get { return DataBuffBase.GetStrValue("OdrRslt"); } set { DataBuffBase.SetFieldValue("OdrRslt", value); } }
        public string OdrDisp { get { return DataBuffBase.GetStrValue("OdrDisp"); } set { DataBuffBase.SetFieldValue("OdrDisp", value); } }
        public string OdrGUI { get { return DataBuffBase.GetStrValue("OdrGUI"); } set { DataBuffBase.SetFieldValue("OdrGUI", value); } }
        public string OdrQC { get { return DataBuffBase.GetStrValue("OdrQC"); } set { DataBuffBase.SetFieldValue("OdrQC", value); } }
        public string OdrWS { get { return DataBuffBase.GetStrValue("OdrWS"); } set { DataBuffBase.SetFieldValue("OdrWS", value); } }
        public string OdrPolling { get { return DataBuffBase.GetStrValue("OdrPolling"); } set { DataBuffBase.SetFieldValue("OdrPolling", value); } }
        public int OdrPollingTM { get { return DataBuffBase.GetIntValue("OdrPollingTM"); } set { DataBuffBase.SetFieldValue("OdrPollingTM", value); } }
        public string OpxExCD1 { get { return DataBuffBase.GetStrValue("OpxExCD1"); } set { DataBuffBase.SetFieldValue("OpxExCD1", value); } }
        public string OpxExCD2 { get { return DataBuffBase.GetStrValue("OpxExCD2"); } set { DataBuffBase.SetFieldValue("OpxExCD2", value); } }
        public string StsTest { get { return DataBuffBase.GetStrValue("StsTest"); } set { DataBuffBase.SetFieldValue("StsTest", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstOnlProtocol : CLTableBase<CLDataPFMstOnlProtocol>
    {
        public CLTablePFMstOnlProtocol() : base() { }
        public CLTablePFMstOnlProtocol(CLAPFDB apfdb) : base(apfdb) { }
    }
}
