// Stand-in for the LRP DB library's record of table GLTrzDatSndCont (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzDatSndCont : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzDatSndCont";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AppID = "AppID";
        public const string c_Column_RID = "RID";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_Snd = "Snd";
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
            CL_GLTRZDATSNDCONT_APPID_MAXLENGTH = 18,
            CL_GLTRZDATSNDCONT_CAN_MAXLENGTH = 1,
            CL_GLTRZDATSNDCONT_SND_MAXLENGTH = 1
        }

        public CLDataGLTrzDatSndCont() : base() { }
        public CLDataGLTrzDatSndCont(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AppID", "RID", "InContSeq" }; }

        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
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

    public partial class CLTableGLTrzDatSndCont : CLTableBase<CLDataGLTrzDatSndCont>
    {
        public CLTableGLTrzDatSndCont() : base() { }
        public CLTableGLTrzDatSndCont(CLAPFDB apfdb) : base(apfdb) { }
    }
}
