// Stand-in for the LRP DB library's record of table GLTrzDatSndRep (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzDatSndRep : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzDatSndRep";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AppID = "AppID";
        public const string c_Column_RID = "RID";
        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_SndCnt = "SndCnt";
        public const string c_Column_SndDTTM = "SndDTTM";
        public const string c_Column_RepSTS = "RepSTS";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZDATSNDREP_APPID_MAXLENGTH = 18,
            CL_GLTRZDATSNDREP_REPTYP_MAXLENGTH = 1,
            CL_GLTRZDATSNDREP_REPCD_MAXLENGTH = 3,
            CL_GLTRZDATSNDREP_CAN_MAXLENGTH = 1,
            CL_GLTRZDATSNDREP_SND_MAXLENGTH = 1,
            CL_GLTRZDATSNDREP_REPSTS_MAXLENGTH = 1
        }

        public CLDataGLTrzDatSndRep() : base() { }
        public CLDataGLTrzDatSndRep(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AppID", "RID", "RepTyp", "RepCD" }; }

        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public int SndCnt { get { return DataBuffBase.GetIntValue("SndCnt"); } set { DataBuffBase.SetFieldValue("SndCnt", value); } }
        public DateTime SndDTTM { get { return DataBuffBase.GetDateTimeValue("SndDTTM"); } set { DataBuffBase.SetFieldValue("SndDTTM", value); } }
        public string RepSTS { get { return DataBuffBase.GetStrValue("RepSTS"); } set { DataBuffBase.SetFieldValue("RepSTS", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzDatSndRep : CLTableBase<CLDataGLTrzDatSndRep>
    {
        public CLTableGLTrzDatSndRep() : base() { }
        public CLTableGLTrzDatSndRep(CLAPFDB apfdb) : base(apfdb) { }
    }
}
