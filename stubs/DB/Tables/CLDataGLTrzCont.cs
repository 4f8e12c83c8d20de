// Stand-in for the LRP DB library's record of table GLTrzCont (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzCont : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzCont";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_HisBarCD = "HisBarCD";
        public const string c_Column_LisBarCD = "LisBarCD";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_RDTYMD = "RDTYMD";
        public const string c_Column_ContSeq = "ContSeq";
        public const string c_Column_ContGrCD = "ContGrCD";
        public const string c_Column_HisCD = "HisCD";
        public const string c_Column_PickFlg = "PickFlg";
        public const string c_Column_PickDTTM = "PickDTTM";
        public const string c_Column_PickStaff = "PickStaff";
        public const string c_Column_PickPC = "PickPC";
        public const string c_Column_AcceptFlg = "AcceptFlg";
        public const string c_Column_AcceptDTTM = "AcceptDTTM";
        public const string c_Column_AcceptStaff = "AcceptStaff";
        public const string c_Column_DonateStaff = "DonateStaff";
        public const string c_Column_AcceptPC = "AcceptPC";
        public const string c_Column_ArrFlg = "ArrFlg";
        public const string c_Column_ArrDTTM = "ArrDTTM";
        public const string c_Column_ArrPC = "ArrPC";
        public const string c_Column_ArrStaff = "ArrStaff";
        public const string c_Column_ArrContSeq = "ArrContSeq";
        public const string c_Column_ArrSeqTotal = "ArrSeqTotal";
        public const string c_Column_AsRcptDTTM = "AsRcptDTTM";
        public const string c_Column_AsRcptStaff = "AsRcptStaff";
        public const string c_Column_ContCnt = "ContCnt";
        public const string c_Column_Reserve = "Reserve";
        public const string c_Column_RcptSndDTTM = "RcptSndDTTM";
        public const string c_Column_SndDTTM = "SndDTTM";
        public const string c_Column_SndCnt = "SndCnt";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_SndExDTTM = "SndExDTTM";
        public const string c_Column_SndExCnt = "SndExCnt";
        public const string c_Column_SndEx = "SndEx";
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
            CL_GLTRZCONT_CAN_MAXLENGTH = 1,
            CL_GLTRZCONT_HISBARCD_MAXLENGTH = 20,
            CL_GLTRZCONT_LISBARCD_MAXLENGTH = 20,
            CL_GLTRZCONT_CONTCD_MAXLENGTH = 3,
            CL_GLTRZCONT_RDTYMD_MAXLENGTH = 8,
            CL_GLTRZCONT_CONTGRCD_MAXLENGTH = 3,
            CL_GLTRZCONT_HISCD_MAXLENGTH = 64,
            CL_GLTRZCONT_PICKFLG_MAXLENGTH = 1,
            CL_GLTRZCONT_ACCEPTFLG_MAXLENGTH = 1,
            CL_GLTRZCONT_ARRFLG_MAXLENGTH = 1,
            CL_GLTRZCONT_RESERVE_MAXLENGTH = 1,
            CL_GLTRZCONT_SND_MAXLENGTH = 1,
            CL_GLTRZCONT_SNDEX_MAXLENGTH = 1,
            CL_GLTRZCONT_RSV1_MAXLENGTH = 128
        }

        public CLDataGLTrzCont() : base() { }
        public CLDataGLTrzCont(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "InContSeq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string HisBarCD { get { return DataBuffBase.GetStrValue("HisBarCD"); } set { DataBuffBase.SetFieldValue("HisBarCD", value); } }
        public string LisBarCD { get { return DataBuffBase.GetStrValue("LisBarCD"); } set { DataBuffBase.SetFieldValue("LisBarCD", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string RDTYMD { get { return DataBuffBase.GetStrValue("RDTYMD"); } set { DataBuffBase.SetFieldValue("RDTYMD", value); } }
        public int ContSeq { get { return DataBuffBase.GetIntValue("ContSeq"); } set { DataBuffBase.SetFieldValue("ContSeq", value); } }
        public string ContGrCD { get { return DataBuffBase.GetStrValue("ContGrCD"); } set { DataBuffBase.SetFieldValue("ContGrCD", value); } }
        public string HisCD { get { return DataBuffBase.GetStrValue("HisCD"); } set { DataBuffBase.SetFieldValue("HisCD", value); } }
        public string PickFlg { get { return DataBuffBase.GetStrValue("PickFlg"); } set { DataBuffBase.SetFieldValue("PickFlg", value); } }
        public DateTime PickDTTM { get { return DataBuffBase.GetDateTimeValue("PickDTTM"); } set { DataBuffBase.SetFieldValue("PickDTTM", value); } }
        public int PickStaff { get { return DataBuffBase.GetIntValue("PickStaff"); } set { DataBuffBase.SetFieldValue("PickStaff", value); } }
        public int PickPC { get { return DataBuffBase.GetIntValue("PickPC"); } set { DataBuffBase.SetFieldValue("PickPC", value); } }
        public string AcceptFlg { get { return DataBuffBase.GetStrValue("AcceptFlg"); } set { DataBuffBase.SetFieldValue("AcceptFlg", value); } }
        public DateTime AcceptDTTM { get { return DataBuffBase.GetDateTimeValue("AcceptDTTM"); } set { DataBuffBase.SetFieldValue("AcceptDTTM", value); } }
        public int AcceptStaff { get { return DataBuffBase.GetIntValue("AcceptStaff"); } set { DataBuffBase.SetFieldValue("AcceptStaff", value); } }
        public int DonateStaff { get { return DataBuffBase.GetIntValue("DonateStaff"); } set { DataBuffBase.SetFieldValue("DonateStaff", value); } }
        public int AcceptPC { get { return DataBuffBase.GetIntValue("AcceptPC"); } set { DataBuffBase.SetFieldValue("AcceptPC", value); } }
        public string ArrFlg { get { return DataBuffBase.GetStrValue("ArrFlg"); } set { DataBuffBase.SetFieldValue("ArrFlg", value); } }
        public DateTime ArrDTTM { get { return DataBuffBase.GetDateTimeValue("ArrDTTM"); } set { DataBuffBase.SetFieldValue("ArrDTTM", value); } }
        public int ArrPC { get { return DataBuffBase.GetIntValue("ArrPC"); } set { DataBuffBase.SetFieldValue("ArrPC", value); } }
        public int ArrStaff { get { return DataBuffBase.GetIntValue("ArrStaff"); } set { DataBuffBase.SetFieldValue("ArrStaff", value); } }
        public int ArrContSeq { get { return DataBuffBase.GetIntValue("ArrContSeq"); } set { DataBuffBase.SetFieldValue("ArrContSeq", value); } }
        public int ArrSeqTotal { get { return DataBuffBase.GetIntValue("ArrSeqTotal"); } set { DataBuffBase.SetFieldValue("ArrSeqTotal", value); } }
        public DateTime AsRcptDTTM { get { return DataBuffBase.GetDateTimeValue("AsRcptDTTM"); } set { DataBuffBase.SetFieldValue("AsRcptDTTM", value); } }
        public int AsRcptStaff { get { return DataBuffBase.GetIntValue("AsRcptStaff"); } set { DataBuffBase.SetFieldValue("AsRcptStaff", value); } }
        public int ContCnt { get { return DataBuffBase.GetIntValue("ContCnt"); } set { DataBuffBase.SetFieldValue("ContCnt", value); } }
        public string Reserve { get { return DataBuffBase.GetStrValue("Reserve"); } set { DataBuffBase.SetFieldValue("Reserve", value); } }
        public DateTime RcptSndDTTM { get { return DataBuffBase.GetDateTimeValue("RcptSndDTTM"); } set { DataBuffBase.SetFieldValue("RcptSndDTTM", value); } }
        public DateTime SndDTTM { get { return DataBuffBase.GetDateTimeValue("SndDTTM"); } set { DataBuffBase.SetFieldValue("SndDTTM", value); } }
        public int SndCnt { get { return DataBuffBase.GetIntValue("SndCnt"); } set { DataBuffBase.SetFieldValue("SndCnt", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public DateTime SndExDTTM { get { return DataBuffBase.GetDateTimeValue("SndExDTTM"); } set { DataBuffBase.SetFieldValue("SndExDTTM", value); } }
        public int SndExCnt { get { return DataBuffBase.GetIntValue("SndExCnt"); } set { DataBuffBase.SetFieldValue("SndExCnt", value); } }
        public string SndEx { get { return DataBuffBase.GetStrValue("SndEx"); } set { DataBuffBase.SetFieldValue("SndEx", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzCont : CLTableBase<CLDataGLTrzCont>
    {
        public CLTableGLTrzCont() : base() { }
        public CLTableGLTrzCont(CLAPFDB apfdb) : base(apfdb) { }
    }
}
