// Stand-in for the LRP DB library's record of table GLTrzRep (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzRep : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzRep";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_InfTyp = "InfTyp";
        public const string c_Column_InfCD = "InfCD";
        public const string c_Column_Rev = "Rev";
        public const string c_Column_Can = "Can";
        public const string c_Column_ArrFlg = "ArrFlg";
        public const string c_Column_OutSTS = "OutSTS";
        public const string c_Column_RepMD = "RepMD";
        public const string c_Column_RepReqDTTM = "RepReqDTTM";
        public const string c_Column_RepDTTM = "RepDTTM";
        public const string c_Column_RepStaff = "RepStaff";
        public const string c_Column_PastSort = "PastSort";
        public const string c_Column_SortPID = "SortPID";
        public const string c_Column_DocCD = "DocCD";
        public const string c_Column_RsltUpDTTM = "RsltUpDTTM";
        public const string c_Column_ArrDTTM = "ArrDTTM";
        public const string c_Column_URL = "URL";
        public const string c_Column_XMLImage = "XMLImage";
        public const string c_Column_ForceKey = "ForceKey";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_SndDTTM = "SndDTTM";
        public const string c_Column_RepFstArrDTTM = "RepFstArrDTTM";
        public const string c_Column_PID = "PID";
        public const string c_Column_InOut = "InOut";
        public const string c_Column_ManageSeq = "ManageSeq";
        public const string c_Column_OutCnt = "OutCnt";
        public const string c_Column_FstRepOutDTTM = "FstRepOutDTTM";
        public const string c_Column_ForceOutFlg = "ForceOutFlg";
        public const string c_Column_OutBatNO = "OutBatNO";
        public const string c_Column_OutDuplex = "OutDuplex";
        public const string c_Column_OutPage = "OutPage";
        public const string c_Column_OutPos = "OutPos";
        public const string c_Column_OutColumn = "OutColumn";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZREP_REPTYP_MAXLENGTH = 1,
            CL_GLTRZREP_REPCD_MAXLENGTH = 3,
            CL_GLTRZREP_INFTYP_MAXLENGTH = 1,
            CL_GLTRZREP_INFCD_MAXLENGTH = 4,
            CL_GLTRZREP_CAN_MAXLENGTH = 1,
            CL_GLTRZREP_ARRFLG_MAXLENGTH = 1,
            CL_GLTRZREP_OUTSTS_MAXLENGTH = 1,
            CL_GLTRZREP_REPMD_MAXLENGTH = 1,
            CL_GLTRZREP_SORTPID_MAXLENGTH = 14,
            CL_GLTRZREP_DOCCD_MAXLENGTH = 16,
            CL_GLTRZREP_URL_MAXLENGTH = 128,
            CL_GLTRZREP_FORCEKEY_MAXLENGTH = 64,
            CL_GLTRZREP_SND_MAXLENGTH = 1,
            CL_GLTRZREP_PID_MAXLENGTH = 14,
            CL_GLTRZREP_INOUT_MAXLENGTH = 1,
            CL_GLTRZREP_FORCEOUTFLG_MAXLENGTH = 1
        }

        public CLDataGLTrzRep() : base() { }
        public CLDataGLTrzRep(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "RepTyp", "RepCD", "InfTyp", "InfCD", "Rev" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public string InfTyp { get { return DataBuffBase.GetStrValue("InfTyp"); } set { DataBuffBase.SetFieldValue("InfTyp", value); } }
        public string InfCD { get { return DataBuffBase.GetStrValue("InfCD"); } set { DataBuffBase.SetFieldValue("InfCD", value); } }
        public int Rev { get { return DataBuffBase.GetIntValue("Rev"); } set { DataBuffBase.SetFieldValue("Rev", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ArrFlg { get { return DataBuffBase.GetStrValue("ArrFlg"); } set { DataBuffBase.SetFieldValue("ArrFlg", value); } }
        public string OutSTS { get { return DataBuffBase.GetStrValue("OutSTS"); } set { DataBuffBase.SetFieldValue("OutSTS", value); } }
        public string RepMD { get { return DataBuffBase.GetStrValue("RepMD"); } set { DataBuffBase.SetFieldValue("RepMD", value); } }
        public DateTime RepReqDTTM { get { return DataBuffBase.GetDateTimeValue("RepReqDTTM"); } set { DataBuffBase.SetFieldValue("RepReqDTTM", value); } }
        public DateTime RepDTTM { get { return DataBuffBase.GetDateTimeValue("RepDTTM"); } set { DataBuffBase.SetFieldValue("RepDTTM", value); } }
        public int RepStaff { get { return DataBuffBase.GetIntValue("RepStaff"); } set { DataBuffBase.SetFieldValue("RepStaff", value); } }
        public long PastSort { get { return DataBuffBase.GetLongValue("PastSort"); } set { DataBuffBase.SetFieldValue("PastSort", value); } }
        public string SortPID { get { return DataBuffBase.GetStrValue("SortPID"); } set { DataBuffBase.SetFieldValue("SortPID", value); } }
        public string DocCD { get { return DataBuffBase.GetStrValue("DocCD"); } set { DataBuffBase.SetFieldValue("DocCD", value); } }
        public DateTime RsltUpDTTM { get { return DataBuffBase.GetDateTimeValue("RsltUpDTTM"); } set { DataBuffBase.SetFieldValue("RsltUpDTTM", value); } }
        public DateTime ArrDTTM { get { return DataBuffBase.GetDateTimeValue("ArrDTTM"); } set { DataBuffBase.SetFieldValue("ArrDTTM", value); } }
        public string URL { get { return DataBuffBase.GetStrValue("URL"); } set { DataBuffBase.SetFieldValue("URL", value); } }
        public byte[] XMLImage { get { return DataBuffBase.GetBytesValue("XMLImage"); } set { DataBuffBase.SetFieldValue("XMLImage", value); } }
        public string ForceKey { get { return DataBuffBase.GetStrValue("ForceKey"); } set { DataBuffBase.SetFieldValue("ForceKey", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public DateTime SndDTTM { get { return DataBuffBase.GetDateTimeValue("SndDTTM"); } set { DataBuffBase.SetFieldValue("SndDTTM", value); } }
        public DateTime RepFstArrDTTM { get { return DataBuffBase.GetDateTimeValue("RepFstArrDTTM"); } set { DataBuffBase.SetFieldValue("RepFstArrDTTM", value); } }
        public string PID { get { return DataBuffBase.GetStrValue("PID"); } set { DataBuffBase.SetFieldValue("PID", value); } }
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public int ManageSeq { get { return DataBuffBase.GetIntValue("ManageSeq"); } set { DataBuffBase.SetFieldValue("ManageSeq", value); } }
        public int OutCnt { get { return DataBuffBase.GetIntValue("OutCnt"); } set { DataBuffBase.SetFieldValue("OutCnt", value); } }
        public DateTime FstRepOutDTTM { get { return DataBuffBase.GetDateTimeValue("FstRepOutDTTM"); } set { DataBuffBase.SetFieldValue("FstRepOutDTTM", value); } }
        public string ForceOutFlg { get { return DataBuffBase.GetStrValue("ForceOutFlg"); } set { DataBuffBase.SetFieldValue("ForceOutFlg", value); } }
        public int OutBatNO { get { return DataBuffBase.GetIntValue("OutBatNO"); } set { DataBuffBase.SetFieldValue("OutBatNO", value); } }
        public int OutDuplex { get { return DataBuffBase.GetIntValue("OutDuplex"); } set { DataBuffBase.SetFieldValue("OutDuplex", value); } }
        public int OutPage { get { return DataBuffBase.GetIntValue("OutPage"); } set { DataBuffBase.SetFieldValue("OutPage", value); } }
        public int OutPos { get { return DataBuffBase.GetIntValue("OutPos"); } set { DataBuffBase.SetFieldValue("OutPos", value); } }
        public int OutColumn { get { return DataBuffBase.GetIntValue("OutColumn"); } set { DataBuffBase.SetFieldValue("OutColumn", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzRep : CLTableBase<CLDataGLTrzRep>
    {
        public CLTableGLTrzRep() : base() { }
        public CLTableGLTrzRep(CLAPFDB apfdb) : base(apfdb) { }
    }
}
