// Stand-in for the LRP DB library's record of table GLTrzDatSnd (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzDatSnd : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzDatSnd";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AppID = "AppID";
        public const string c_Column_RID = "RID";
        public const string c_Column_Can = "Can";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_FinalSnd = "FinalSnd";
        public const string c_Column_LastInpDTTM = "LastInpDTTM";
        public const string c_Column_SndCnt = "SndCnt";
        public const string c_Column_SndDTTM = "SndDTTM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZDATSND_APPID_MAXLENGTH = 18,
            CL_GLTRZDATSND_CAN_MAXLENGTH = 1,
            CL_GLTRZDATSND_SND_MAXLENGTH = 1,
            CL_GLTRZDATSND_FINALSND_MAXLENGTH = 1
        }

        public CLDataGLTrzDatSnd() : base() { }
        public CLDataGLTrzDatSnd(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AppID", "RID" }; }

        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public string FinalSnd { get { return DataBuffBase.GetStrValue("FinalSnd"); } set { DataBuffBase.SetFieldValue("FinalSnd", value); } }
        public DateTime LastInpDTTM { get { return DataBuffBase.GetDateTimeValue("LastInpDTTM"); } set { DataBuffBase.SetFieldValue("LastInpDTTM", value); } }
        public int SndCnt { get { return DataBuffBase.GetIntValue("SndCnt"); } set { DataBuffBase.SetFieldValue("SndCnt", value); } }
        public DateTime SndDTTM { get { return DataBuffBase.GetDateTimeValue("SndDTTM"); } set { DataBuffBase.SetFieldValue("SndDTTM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzDatSnd : CLTableBase<CLDataGLTrzDatSnd>
    {
        public CLTableGLTrzDatSnd() : base() { }
        public CLTableGLTrzDatSnd(CLAPFDB apfdb) : base(apfdb) { }
    }
}
