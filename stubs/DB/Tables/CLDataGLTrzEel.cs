// Stand-in for the LRP DB library's record of table GLTrzEel (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzEel : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzEel";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_PairItemCD = "PairItemCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_KindCD = "KindCD";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_PairKindCD = "PairKindCD";
        public const string c_Column_PairEmg = "PairEmg";
        public const string c_Column_PairRslt = "PairRslt";
        public const string c_Column_Days = "Days";
        public const string c_Column_Judge = "Judge";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZEEL_ITEMCD_MAXLENGTH = 6,
            CL_GLTRZEEL_PAIRITEMCD_MAXLENGTH = 6,
            CL_GLTRZEEL_CAN_MAXLENGTH = 1,
            CL_GLTRZEEL_KINDCD_MAXLENGTH = 3,
            CL_GLTRZEEL_EMG_MAXLENGTH = 1,
            CL_GLTRZEEL_RSLT_MAXLENGTH = 20,
            CL_GLTRZEEL_PAIRKINDCD_MAXLENGTH = 3,
            CL_GLTRZEEL_PAIREMG_MAXLENGTH = 1,
            CL_GLTRZEEL_PAIRRSLT_MAXLENGTH = 20,
            CL_GLTRZEEL_DAYS_MAXLENGTH = 4,
            CL_GLTRZEEL_JUDGE_MAXLENGTH = 1
        }

        public CLDataGLTrzEel() : base() { }
        public CLDataGLTrzEel(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD", "PairItemCD" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string PairItemCD { get { return DataBuffBase.GetStrValue("PairItemCD"); } set { DataBuffBase.SetFieldValue("PairItemCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string KindCD { get { return DataBuffBase.GetStrValue("KindCD"); } set { DataBuffBase.SetFieldValue("KindCD", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string PairKindCD { get { return DataBuffBase.GetStrValue("PairKindCD"); } set { DataBuffBase.SetFieldValue("PairKindCD", value); } }
        public string PairEmg { get { return DataBuffBase.GetStrValue("PairEmg"); } set { DataBuffBase.SetFieldValue("PairEmg", value); } }
        public string PairRslt { get { return DataBuffBase.GetStrValue("PairRslt"); } set { DataBuffBase.SetFieldValue("PairRslt", value); } }
        public string Days { get { return DataBuffBase.GetStrValue("Days"); } set { DataBuffBase.SetFieldValue("Days", value); } }
        public string Judge { get { return DataBuffBase.GetStrValue("Judge"); } set { DataBuffBase.SetFieldValue("Judge", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzEel : CLTableBase<CLDataGLTrzEel>
    {
        public CLTableGLTrzEel() : base() { }
        public CLTableGLTrzEel(CLAPFDB apfdb) : base(apfdb) { }
    }
}
