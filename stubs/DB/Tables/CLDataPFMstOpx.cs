// Stand-in for the LRP DB library's record of table PFMstOpx (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstOpx : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstOpx";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OpxCD = "OpxCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_OpxTyp = "OpxTyp";
        public const string c_Column_OpxNM = "OpxNM";
        public const string c_Column_LogPath = "LogPath";
        public const string c_Column_LogDays = "LogDays";
        public const string c_Column_LogTyp = "LogTyp";
        public const string c_Column_COMDevice = "COMDevice";
        public const string c_Column_COMBaudrate = "COMBaudrate";
        public const string c_Column_COMDatabit = "COMDatabit";
        public const string c_Column_COMParity = "COMParity";
        public const string c_Column_COMStopbit = "COMStopbit";
        public const string c_Column_COMFlowctrl = "COMFlowctrl";
        public const string c_Column_COMRcvtimeout = "COMRcvtimeout";
        public const string c_Column_TCPMode = "TCPMode";
        public const string c_Column_TCPBaseIP = "TCPBaseIP";
        public const string c_Column_TCPBasePort = "TCPBasePort";
        public const string c_Column_TCPConnIP = "TCPConnIP";
        public const string c_Column_TCPConnPort = "TCPConnPort";
        public const string c_Column_PIPEMode = "PIPEMode";
        public const string c_Column_PIPEName = "PIPEName";
        public const string c_Column_PIPETyp = "PIPETyp";
        public const string c_Column_PIPEAccess = "PIPEAccess";
        public const string c_Column_SLOTMode = "SLOTMode";
        public const string c_Column_SLOTName = "SLOTName";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTOPX_OPXCD_MAXLENGTH = 6,
            CL_PFMSTOPX_CAN_MAXLENGTH = 1,
            CL_PFMSTOPX_OPXTYP_MAXLENGTH = 1,
            CL_PFMSTOPX_OPXNM_MAXLENGTH = 12,
            CL_PFMSTOPX_LOGPATH_MAXLENGTH = 64,
            CL_PFMSTOPX_LOGTYP_MAXLENGTH = 1,
            CL_PFMSTOPX_COMDEVICE_MAXLENGTH = 32,
            CL_PFMSTOPX_COMBAUDRATE_MAXLENGTH = 10,
            CL_PFMSTOPX_COMDATABIT_MAXLENGTH = 1,
            CL_PFMSTOPX_COMPARITY_MAXLENGTH = 1,
            CL_PFMSTOPX_COMSTOPBIT_MAXLENGTH = 1,
            CL_PFMSTOPX_COMFLOWCTRL_MAXLENGTH = 1,
            CL_PFMSTOPX_TCPMODE_MAXLENGTH = 1,
            CL_PFMSTOPX_TCPBASEIP_MAXLENGTH = 17,
            CL_PFMSTOPX_TCPCONNIP_MAXLENGTH = 17,
            CL_PFMSTOPX_PIPEMODE_MAXLENGTH = 1,
            CL_PFMSTOPX_PIPENAME_MAXLENGTH = 64,
            CL_PFMSTOPX_PIPETYP_MAXLENGTH = 1,
            CL_PFMSTOPX_PIPEACCESS_MAXLENGTH = 1,
            CL_PFMSTOPX_SLOTMODE_MAXLENGTH = 1,
            CL_PFMSTOPX_SLOTNAME_MAXLENGTH = 64
        }

        public CLDataPFMstOpx() : base() { }
        public CLDataPFMstOpx(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OpxCD" }; }

        public string OpxCD { get { return DataBuffBase.GetStrValue("OpxCD"); } set { DataBuffBase.SetFieldValue("OpxCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string OpxTyp { get { return DataBuffBase.GetStrValue("OpxTyp"); } set { DataBuffBase.SetFieldValue("OpxTyp", value); } }
        public string OpxNM { get { return DataBuffBase.GetStrValue("OpxNM"); } set { DataBuffBase.SetFieldValue("OpxNM", value); } }
        public string LogPath { get { return DataBuffBase.GetStrValue("LogPath"); } set { DataBuffBase.SetFieldValue("LogPath", value); } }
        public int LogDays { get { return DataBuffBase.GetIntValue("LogDays"); } set { DataBuffBase.SetFieldValue("LogDays", value); } }
        public string LogTyp { get { return DataBuffBase.GetStrValue("LogTyp"); } set { DataBuffBase.SetFieldValue("LogTyp", value); } }
        public string COMDevice { get { return DataBuffBase.GetStrValue("COMDevice"); } set { DataBuffBase.SetFieldValue("COMDevice", value); } }
        public string COMBaudrate { get { return DataBuffBase.GetStrValue("COMBaudrate"); } set { DataBuffBase.SetFieldValue("COMBaudrate", value); } }
        public string COMDatabit { get { return DataBuffBase.GetStrValue("COMDatabit"); } set { DataBuffBase.SetFieldValue("COMDatabit", value); } }
        public string COMParity { get { return DataBuffBase.GetStrValue("COMParity"); } set { DataBuffBase.SetFieldValue("COMParity", value); } }
        public string COMStopbit { get { return DataBuffBase.GetStrValue("COMStopbit"); } set { DataBuffBase.SetFieldValue("COMStopbit", value); } }
        public string COMFlowctrl { get { return DataBuffBase.GetStrValue("COMFlowctrl"); } set { DataBuffBase.SetFieldValue("COMFlowctrl", value); } }
        public int COMRcvtimeout { get { return DataBuffBase.GetIntValue("COMRcvtimeout"); } set { DataBuffBase.SetFieldValue("COMRcvtimeout", value); } }
        public string TCPMode { get { return DataBuffBase.GetStrValue("TCPMode"); } set { DataBuffBase.SetFieldValue("TCPMode", value); } }
        public string TCPBaseIP { get { return DataBuffBase.GetStrValue("TCPBaseIP"); } set { DataBuffBase.SetFieldValue("TCPBaseIP", value); } }
        public int TCPBasePort { get { return DataBuffBase.GetIntValue("TCPBasePort"); } set { DataBuffBase.SetFieldValue("TCPBasePort", value); } }
        public string TCPConnIP { get { return DataBuffBase.GetStrValue("TCPConnIP"); } set { DataBuffBase.SetFieldValue("TCPConnIP", value); } }
        public int TCPConnPort { get { return DataBuffBase.GetIntValue("TCPConnPort"); } set { DataBuffBase.SetFieldValue("TCPConnPort", value); } }
        public string PIPEMode { get { return DataBuffBase.GetStrValue("PIPEMode"); } set { DataBuffBase.SetFieldValue("PIPEMode", value); } }
        public string PIPEName { get { return DataBuffBase.GetStrValue("PIPEName"); } set { DataBuffBase.SetFieldValue("PIPEName", value); } }
        public string PIPETyp { get { return DataBuffBase.GetStrValue("PIPETyp"); } set { DataBuffBase.SetFieldValue("PIPETyp", value); } }
        public string PIPEAccess { get { return DataBuffBase.GetStrValue("PIPEAccess"); } set { DataBuffBase.SetFieldValue("PIPEAccess", value); } }
        public string SLOTMode { get { return DataBuffBase.GetStrValue("SLOTMode"); } set { DataBuffBase.SetFieldValue("SLOTMode", value); } }
        public string SLOTName { get { return DataBuffBase.GetStrValue("SLOTName"); } set { DataBuffBase.SetFieldValue("SLOTName", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstOpx : CLTableBase<CLDataPFMstOpx>
    {
        public CLTablePFMstOpx() : base() { }
        public CLTablePFMstOpx(CLAPFDB apfdb) : base(apfdb) { }
    }
}
