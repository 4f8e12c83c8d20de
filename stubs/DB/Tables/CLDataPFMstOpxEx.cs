// Stand-in for the LRP DB library's record of table PFMstOpxEx (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstOpxEx : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstOpxEx";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_OpxExCD = "OpxExCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_OpxExNM = "OpxExNM";
        public const string c_Column_OpxRcvTimeOut = "OpxRcvTimeOut";
        public const string c_Column_SndDelay = "SndDelay";
        public const string c_Column_DispOut = "DispOut";
        public const string c_Column_Encode = "Encode";
        public const string c_Column_EncodeEx = "EncodeEx";
        public const string c_Column_StartUse = "StartUse";
        public const string c_Column_StartData = "StartData";
        public const string c_Column_EndUse = "EndUse";
        public const string c_Column_EndData = "EndData";
        public const string c_Column_AckUse = "AckUse";
        public const string c_Column_AckData = "AckData";
        public const string c_Column_NakUse = "NakUse";
        public const string c_Column_NakData = "NakData";
        public const string c_Column_EnqUse = "EnqUse";
        public const string c_Column_EnqData = "EnqData";
        public const string c_Column_EotUse = "EotUse";
        public const string c_Column_EotData = "EotData";
        public const string c_Column_SkipUse = "SkipUse";
        public const string c_Column_SkipData = "SkipData";
        public const string c_Column_Other1Use = "Other1Use";
        public const string c_Column_Other1Data = "Other1Data";
        public const string c_Column_Other2Use = "Other2Use";
        public const string c_Column_Other2Data = "Other2Data";
        public const string c_Column_Other3Use = "Other3Use";
        public const string c_Column_Other3Data = "Other3Data";
        public const string c_Column_Other4Use = "Other4Use";
        public const string c_Column_Other4Data = "Other4Data";
        public const string c_Column_NAKRetry = "NAKRetry";
        public const string c_Column_NAKNext = "NAKNext";
        public const string c_Column_Collision = "Collision";
        public const string c_Column_CollisionWait = "CollisionWait";
        public const string c_Column_CollisionNext = "CollisionNext";
        public const string c_Column_PollingUse = "PollingUse";
        public const string c_Column_PollingData1 = "PollingData1";
        public const string c_Column_PollingData2 = "PollingData2";
        public const string c_Column_PollingDelay = "PollingDelay";
        public const string c_Column_RevTimeOutWait = "RevTimeOutWait";
        public const string c_Column_RevTimeOutErr = "RevTimeOutErr";
        public const string c_Column_ErrOpxErr = "ErrOpxErr";
        public const string c_Column_ErrOpxExErr = "ErrOpxExErr";
        public const string c_Column_EnqLockUse = "EnqLockUse";
        public const string c_Column_BccUse = "BccUse";
        public const string c_Column_BccMathTyp = "BccMathTyp";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTOPXEX_OPXEXCD_MAXLENGTH = 6,
            CL_PFMSTOPXEX_CAN_MAXLENGTH = 1,
            CL_PFMSTOPXEX_OPXEXNM_MAXLENGTH = 16,
            CL_PFMSTOPXEX_DISPOUT_MAXLENGTH = 1,
            CL_PFMSTOPXEX_ENCODEEX_MAXLENGTH = 256,
            CL_PFMSTOPXEX_STARTUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_ENDUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_ACKUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_NAKUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_ENQUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_EOTUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_SKIPUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_OTHER1USE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_OTHER2USE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_OTHER3USE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_OTHER4USE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_NAKNEXT_MAXLENGTH = 8,
            CL_PFMSTOPXEX_COLLISION_MAXLENGTH = 1,
            CL_PFMSTOPXEX_COLLISIONNEXT_MAXLENGTH = 1,
            CL_PFMSTOPXEX_POLLINGUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_REVTIMEOUTERR_MAXLENGTH = 8,
            CL_PFMSTOPXEX_ERROPXERR_MAXLENGTH = 8,
            CL_PFMSTOPXEX_ERROPXEXERR_MAXLENGTH = 8,
            CL_PFMSTOPXEX_ENQLOCKUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_BCCUSE_MAXLENGTH = 1,
            CL_PFMSTOPXEX_BCCMATHTYP_MAXLENGTH = 2
        }

        public CLDataPFMstOpxEx() : base() { }
        public CLDataPFMstOpxEx(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "OpxExCD" }; }

        public string OpxExCD { get { return DataBuffBase.GetStrValue("OpxExCD"); } set { DataBuffBase.SetFieldValue("OpxExCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string OpxExNM { get { return DataBuffBase.GetStrValue("OpxExNM"); } set { DataBuffBase.SetFieldValue("OpxExNM", value); } }
        public int OpxRcvTimeOut { get { return DataBuffBase.GetIntValue("OpxRcvTimeOut"); } set { DataBuffBase.SetFieldValue("OpxRcvTimeOut", value); } }
        public int SndDelay { get { return DataBuffBase.GetIntValue("SndDelay"); } set { DataBuffBase.SetFieldValue("SndDelay", value); } }
        public string DispOut { get { return DataBuffBase.GetStrValue("DispOut"); } set { DataBuffBase.SetFieldValue("DispOut", value); } }
        public int Encode { get { return DataBuffBase.GetIntValue("Encode"); } set { DataBuffBase.SetFieldValue("Encode", value); } }
        public string EncodeEx { get { return DataBuffBase.GetStrValue("EncodeEx"); } set { DataBuffBase.SetFieldValue("EncodeEx", value); } }
        public string StartUse { get { return DataBuffBase.GetStrValue("StartUse"); } set { DataBuffBase.SetFieldValue("StartUse", value); } }
        public byte[] StartData { get { return DataBuffBase.GetBytesValue("StartData"); } set { DataBuffBase.SetFieldValue("StartData", value); } }
        public string EndUse { get { return DataBuffBase.GetStrValue("EndUse"); } set { DataBuffBase.SetFieldValue("EndUse", value); } }
        public byte[] EndData { get { return DataBuffBase.GetBytesValue("EndData"); } set { DataBuffBase.SetFieldValue("EndData", value); } }
        public string AckUse { get { return DataBuffBase.GetStrValue("AckUse"); } set { DataBuffBase.SetFieldValue("AckUse", value); } }
        public byte[] AckData { get { return DataBuffBase.GetBytesValue("AckData"); } set { DataBuffBase.SetFieldValue("AckData", value); } }
        public string NakUse { get { return DataBuffBase.GetStrValue("NakUse"); } set { DataBuffBase.SetFieldValue("NakUse", value); } }
        public byte[] NakData { get { return DataBuffBase.GetBytesValue("NakData"); } set { DataBuffBase.SetFieldValue("NakData", value); } }
        public string EnqUse { get { return DataBuffBase.GetStrValue("EnqUse"); } set { DataBuffBase.SetFieldValue("EnqUse", value); } }
        public byte[] EnqData { get { return DataBuffBase.GetBytesValue("EnqData"); } set { DataBuffBase.SetFieldValue("EnqData", value); } }
        public string EotUse { get { return DataBuffBase.GetStrValue("EotUse"); } set { DataBuffBase.SetFieldValue("EotUse", value); } }
        public byte[] EotData { get { return DataBuffBase.GetBytesValue("EotData"); } set { DataBuffBase.SetFieldValue("EotData", value); } }
        public string SkipUse { get { return DataBuffBase.GetStrValue("SkipUse"); } set { DataBuffBase.SetFieldValue("SkipUse", value); } }
        public byte[] SkipData { get { return DataBuffBase.GetBytesValue("SkipData"); } set { DataBuffBase.SetFieldValue("SkipData", value); } }
        public string Other1Use { get { return DataBuffBase.GetStrValue("Other1Use"); } set { DataBuffBase.SetFieldValue("Other1Use", value); } }
        public byte[] Other1Data { get { return DataBuffBase.GetBytesValue("Other1Data"); } set { DataBuffBase.SetFieldValue("Other1Data", value); } }
        public string Other2Use { get { return DataBuffBase.GetStrValue("Other2Use"); } set { DataBuffBase.SetFieldValue("Other2Use", value); } }
        public byte[] Other2Data { get { return DataBuffBase.GetBytesValue("Other2Data"); } set { DataBuffBase.SetFieldValue("Other2Data", value); } }
        public string Other3Use { get { return DataBuffBase.GetStrValue("Other3Use"); } set { DataBuffBase.SetFieldValue("Other3Use", value); } }
        public byte[] Other3Data { get { return DataBuffBase.GetBytesValue("Other3Data"); } set { DataBuffBase.SetFieldValue("Other3Data", value); } }
        public string Other4Use { get { return DataBuffBase.GetStrValue("Other4Use"); } set { DataBuffBase.SetFieldValue("Other4Use", value); } }
        public byte[] Other4Data { get { return DataBuffBase.GetBytesValue("Other4Data"); } set { DataBuffBase.SetFieldValue("Other4Data", value); } }
        public int NAKRetry { get { return DataBuffBase.GetIntValue("NAKRetry"); } set { DataBuffBase.SetFieldValue("NAKRetry", value); } }
        public string NAKNext { get { return DataBuffBase.GetStrValue("NAKNext"); } set { DataBuffBase.SetFieldValue("NAKNext", value); } }
        public string Collision { get { return DataBuffBase.GetStrValue("Collision"); } set { DataBuffBase.SetFieldValue("Collision", value); } }
        public int CollisionWait { get { return DataBuffBase.GetIntValue("CollisionWait"); } set { DataBuffBase.SetFieldValue("CollisionWait", value); } }
        public string CollisionNext { get { return DataBuffBase.GetStrValue("CollisionNext"); } set { DataBuffBase.SetFieldValue("CollisionNext", value); } }
        public string PollingUse { get { return DataBuffBase.GetStrValue("PollingUse"); } set { DataBuffBase.SetFieldValue("PollingUse", value); } }
        public byte[] PollingData1 { get { return DataBuffBase.GetBytesValue("PollingData1"); } set { DataBuffBase.SetFieldValue("PollingData1", value); } }
        public byte[] PollingData2 { get { return DataBuffBase.GetBytesValue("PollingData2"); } set { DataBuffBase.SetFieldValue("PollingData2", value); } }
        public int PollingDelay { get { return DataBuffBase.GetIntValue("PollingDelay"); } set { DataBuffBase.SetFieldValue("PollingDelay", value); } }
        public int RevTimeOutWait { get { return DataBuffBase.GetIntValue("RevTimeOutWait"); } set { DataBuffBase.SetFieldValue("RevTimeOutWait", value); } }
        public string RevTimeOutErr { get { return DataBuffBase.GetStrValue("RevTimeOutErr"); } set { DataBuffBase.SetFieldValue("RevTimeOutErr", value); } }
        public string ErrOpxErr { get { return DataBuffBase.GetStrValue("ErrOpxErr"); } set { DataBuffBase.SetFieldValue("ErrOpxErr", value); } }
        public string ErrOpxExErr { get { return DataBuffBase.GetStrValue("ErrOpxExErr"); } set { DataBuffBase.SetFieldValue("ErrOpxExErr", value); } }
        public string EnqLockUse { get { return DataBuffBase.GetStrValue("EnqLockUse"); } set { DataBuffBase.SetFieldValue("EnqLockUse", value); } }
        public string BccUse { get { return DataBuffBase.GetStrValue("BccUse"); } set { DataBuffBase.SetFieldValue("BccUse", value); } }
        public string BccMathTyp { get { return DataBuffBase.GetStrValue("BccMathTyp"); } set { DataBuffBase.SetFieldValue("BccMathTyp", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstOpxEx : CLTableBase<CLDataPFMstOpxEx>
    {
        public CLTablePFMstOpxEx() : base() { }
        public CLTablePFMstOpxEx(CLAPFDB apfdb) : base(apfdb) { }
    }
}
