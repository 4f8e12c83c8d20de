// Stand-in for the LRP DB library's record of table GLMstAna (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAna : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAna";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_AnaNM = "AnaNM";
        public const string c_Column_OnlProtocolCD = "OnlProtocolCD";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_MatRule = "MatRule";
        public const string c_Column_WsSeqInterval = "WsSeqInterval";
        public const string c_Column_AnaSnd = "AnaSnd";
        public const string c_Column_ModuleNMSpace = "ModuleNMSpace";
        public const string c_Column_ModuleNM = "ModuleNM";
        public const string c_Column_Description = "Description";
        public const string c_Column_BarDidit = "BarDidit";
        public const string c_Column_BarStartPos = "BarStartPos";
        public const string c_Column_BarLen = "BarLen";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_OnlErrMode = "OnlErrMode";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_ReOpen = "ReOpen";
        public const string c_Column_Rcv1 = "Rcv1";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTANA_ANACD_MAXLENGTH = 4,
            CL_GLMSTANA_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTANA_CAN_MAXLENGTH = 1,
            CL_GLMSTANA_ANANM_MAXLENGTH = 32,
            CL_GLMSTANA_ONLPROTOCOLCD_MAXLENGTH = 6,
            CL_GLMSTANA_WSCD_MAXLENGTH = 4,
            CL_GLMSTANA_MATRULE_MAXLENGTH = 1,
            CL_GLMSTANA_ANASND_MAXLENGTH = 1,
            CL_GLMSTANA_MODULENMSPACE_MAXLENGTH = 64,
            CL_GLMSTANA_MODULENM_MAXLENGTH = 64,
            CL_GLMSTANA_DESCRIPTION_MAXLENGTH = 256,
            CL_GLMSTANA_BARDIDIT_MAXLENGTH = 1,
            CL_GLMSTANA_RSV1_MAXLENGTH = 128,
            CL_GLMSTANA_ONLERRMODE_MAXLENGTH = 256,
            CL_GLMSTANA_REOPEN_MAXLENGTH = 1,
            CL_GLMSTANA_RCV1_MAXLENGTH = 256
        }

        public CLDataGLMstAna() : base() { }
        public CLDataGLMstAna(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AnaNM { get { return DataBuffBase.GetStrValue("AnaNM"); } set { DataBuffBase.SetFieldValue("AnaNM", value); } }
        public string OnlProtocolCD { get { return DataBuffBase.GetStrValue("OnlProtocolCD"); } set { DataBuffBase.SetFieldValue("OnlProtocolCD", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string MatRule { get { return DataBuffBase.GetStrValue("MatRule"); } set { DataBuffBase.SetFieldValue("MatRule", value); } }
        public int WsSeqInterval { get { return DataBuffBase.GetIntValue("WsSeqInterval"); } set { DataBuffBase.SetFieldValue("WsSeqInterval", value); } }
        public string AnaSnd { get { return DataBuffBase.GetStrValue("AnaSnd"); } set { DataBuffBase.SetFieldValue("AnaSnd", value); } }
        public string ModuleNMSpace { get { return DataBuffBase.GetStrValue("ModuleNMSpace"); } set { DataBuffBase.SetFieldValue("ModuleNMSpace", value); } }
        public string ModuleNM { get { return DataBuffBase.GetStrValue("ModuleNM"); } set { DataBuffBase.SetFieldValue("ModuleNM", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string BarDidit { get { return DataBuffBase.GetStrValue("BarDidit"); } set { DataBuffBase.SetFieldValue("BarDidit", value); } }
        public int BarStartPos { get { return DataBuffBase.GetIntValue("BarStartPos"); } set { DataBuffBase.SetFieldValue("BarStartPos", value); } }
        public int BarLen { get { return DataBuffBase.GetIntValue("BarLen"); } set { DataBuffBase.SetFieldValue("BarLen", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public string OnlErrMode { get { return DataBuffBase.GetStrValue("OnlErrMode"); } set { DataBuffBase.SetFieldValue("OnlErrMode", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string ReOpen { get { return DataBuffBase.GetStrValue("ReOpen"); } set { DataBuffBase.SetFieldValue("ReOpen", value); } }
        public string Rcv1 { get { return DataBuffBase.GetStrValue("Rcv1"); } set { DataBuffBase.SetFieldValue("Rcv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAna : CLTableBase<CLDataGLMstAna>
    {
        public CLTableGLMstAna() : base() { }
        public CLTableGLMstAna(CLAPFDB apfdb) : base(apfdb) { }
    }
}
