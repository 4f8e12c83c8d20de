// Stand-in for the LRP DB library's record of table GLWSOnlWave (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLWSOnlWave : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLWSOnlWave";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_ReexmSeq = "ReexmSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_WaveSize = "WaveSize";
        public const string c_Column_WaveRslt = "WaveRslt";
        public const string c_Column_AlbFitt = "AlbFitt";
        public const string c_Column_BFitt = "BFitt";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLWSONLWAVE_ITEMCD_MAXLENGTH = 6,
            CL_GLWSONLWAVE_CAN_MAXLENGTH = 1
        }

        public CLDataGLWSOnlWave() : base() { }
        public CLDataGLWSOnlWave(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD", "Seq", "ReexmSeq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public int ReexmSeq { get { return DataBuffBase.GetIntValue("ReexmSeq"); } set { DataBuffBase.SetFieldValue("ReexmSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int WaveSize { get { return DataBuffBase.GetIntValue("WaveSize"); } set { DataBuffBase.SetFieldValue("WaveSize", value); } }
        public byte[] WaveRslt { get { return DataBuffBase.GetBytesValue("WaveRslt"); } set { DataBuffBase.SetFieldValue("WaveRslt", value); } }
        public int AlbFitt { get { return DataBuffBase.GetIntValue("AlbFitt"); } set { DataBuffBase.SetFieldValue("AlbFitt", value); } }
        public int BFitt { get { return DataBuffBase.GetIntValue("BFitt"); } set { DataBuffBase.SetFieldValue("BFitt", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLWSOnlWave : CLTableBase<CLDataGLWSOnlWave>
    {
        public CLTableGLWSOnlWave() : base() { }
        public CLTableGLWSOnlWave(CLAPFDB apfdb) : base(apfdb) { }
    }
}
