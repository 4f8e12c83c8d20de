// Stand-in for the LRP DB library's record of table GLTrzLblOut (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzLblOut : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzLblOut";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ContTyp = "ContTyp";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_PContCD = "PContCD";
        public const string c_Column_ContFmt = "ContFmt";
        public const string c_Column_OutSTS = "OutSTS";
        public const string c_Column_FstLblOutDTTM = "FstLblOutDTTM";
        public const string c_Column_OutCnt = "OutCnt";
        public const string c_Column_BatOutFlg = "BatOutFlg";
        public const string c_Column_DispArea = "DispArea";
        public const string c_Column_DispDT = "DispDT";
        public const string c_Column_DispSeq = "DispSeq";
        public const string c_Column_EndRec = "EndRec";
        public const string c_Column_SndDTTM = "SndDTTM";
        public const string c_Column_SndCnt = "SndCnt";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_SndExDTTM = "SndExDTTM";
        public const string c_Column_SndExCnt = "SndExCnt";
        public const string c_Column_SndEx = "SndEx";
        public const string c_Column_NinBarCD = "NinBarCD";
        public const string c_Column_NinCom1 = "NinCom1";
        public const string c_Column_NinCom2 = "NinCom2";
        public const string c_Column_NinCom3 = "NinCom3";
        public const string c_Column_NinCom4 = "NinCom4";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZLBLOUT_CONTTYP_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_CAN_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_CONTCD_MAXLENGTH = 3,
            CL_GLTRZLBLOUT_PCONTCD_MAXLENGTH = 3,
            CL_GLTRZLBLOUT_CONTFMT_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_OUTSTS_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_BATOUTFLG_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_DISPAREA_MAXLENGTH = 4,
            CL_GLTRZLBLOUT_DISPDT_MAXLENGTH = 8,
            CL_GLTRZLBLOUT_ENDREC_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_SND_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_SNDEX_MAXLENGTH = 1,
            CL_GLTRZLBLOUT_NINBARCD_MAXLENGTH = 20,
            CL_GLTRZLBLOUT_NINCOM1_MAXLENGTH = 32,
            CL_GLTRZLBLOUT_NINCOM2_MAXLENGTH = 32,
            CL_GLTRZLBLOUT_NINCOM3_MAXLENGTH = 32,
            CL_GLTRZLBLOUT_NINCOM4_MAXLENGTH = 32
        }

        public CLDataGLTrzLblOut() : base() { }
        public CLDataGLTrzLblOut(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ContTyp", "InContSeq", "Seq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ContTyp { get { return DataBuffBase.GetStrValue("ContTyp"); } set { DataBuffBase.SetFieldValue("ContTyp", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string PContCD { get { return DataBuffBase.GetStrValue("PContCD"); } set { DataBuffBase.SetFieldValue("PContCD", value); } }
        public string ContFmt { get { return DataBuffBase.GetStrValue("ContFmt"); } set { DataBuffBase.SetFieldValue("ContFmt", value); } }
        public string OutSTS { get { return DataBuffBase.GetStrValue("OutSTS"); } set { DataBuffBase.SetFieldValue("OutSTS", value); } }
        public DateTime FstLblOutDTTM { get { return DataBuffBase.GetDateTimeValue("FstLblOutDTTM"); } set { DataBuffBase.SetFieldValue("FstLblOutDTTM", value); } }
        public int OutCnt { get { return DataBuffBase.GetIntValue("OutCnt"); } set { DataBuffBase.SetFieldValue("OutCnt", value); } }
        public string BatOutFlg { get { return DataBuffBase.GetStrValue("BatOutFlg"); } set { DataBuffBase.SetFieldValue("BatOutFlg", value); } }
        public string DispArea { get { return DataBuffBase.GetStrValue("DispArea"); } set { DataBuffBase.SetFieldValue("DispArea", value); } }
        public string DispDT { get { return DataBuffBase.GetStrValue("DispDT"); } set { DataBuffBase.SetFieldValue("DispDT", value); } }
        public int DispSeq { get { return DataBuffBase.GetIntValue("DispSeq"); } set { DataBuffBase.SetFieldValue("DispSeq", value); } }
        public string EndRec { get { return DataBuffBase.GetStrValue("EndRec"); } set { DataBuffBase.SetFieldValue("EndRec", value); } }
        public DateTime SndDTTM { get { return DataBuffBase.GetDateTimeValue("SndDTTM"); } set { DataBuffBase.SetFieldValue("SndDTTM", value); } }
        public int SndCnt { get { return DataBuffBase.GetIntValue("SndCnt"); } set { DataBuffBase.SetFieldValue("SndCnt", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public DateTime SndExDTTM { get { return DataBuffBase.GetDateTimeValue("SndExDTTM"); } set { DataBuffBase.SetFieldValue("SndExDTTM", value); } }
        public int SndExCnt { get { return DataBuffBase.GetIntValue("SndExCnt"); } set { DataBuffBase.SetFieldValue("SndExCnt", value); } }
        public string SndEx { get { return DataBuffBase.GetStrValue("SndEx"); } set { DataBuffBase.SetFieldValue("SndEx", value); } }
        public string NinBarCD { get { return DataBuffBase.GetStrValue("NinBarCD"); } set { DataBuffBase.SetFieldValue("NinBarCD", value); } }
        public string NinCom1 { get { return DataBuffBase.GetStrValue("NinCom1"); } set { DataBuffBase.SetFieldValue("NinCom1", value); } }
        public string NinCom2 { get { return DataBuffBase.GetStrValue("NinCom2"); } set { DataBuffBase.SetFieldValue("NinCom2", value); } }
        public string NinCom3 { get { return DataBuffBase.GetStrValue("NinCom3"); } set { DataBuffBase.SetFieldValue("NinCom3", value); } }
        public string NinCom4 { get { return DataBuffBase.GetStrValue("NinCom4"); } set { DataBuffBase.SetFieldValue("NinCom4", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzLblOut : CLTableBase<CLDataGLTrzLblOut>
    {
        public CLTableGLTrzLblOut() : base() { }
        public CLTableGLTrzLblOut(CLAPFDB apfdb) : base(apfdb) { }
    }
}
