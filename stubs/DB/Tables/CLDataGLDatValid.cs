// Stand-in for the LRP DB library's record of table GLDatValid (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatValid : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatValid";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_ValidFlg = "ValidFlg";
        public const string c_Column_ValidStaffID = "ValidStaffID";
        public const string c_Column_ValidDTTM = "ValidDTTM";
        public const string c_Column_ValidUpPC = "ValidUpPC";
        public const string c_Column_ValidCom = "ValidCom";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATVALID_ITEMCD_MAXLENGTH = 6,
            CL_GLDATVALID_CAN_MAXLENGTH = 1,
            CL_GLDATVALID_VALIDFLG_MAXLENGTH = 1,
            CL_GLDATVALID_VALIDCOM_MAXLENGTH = 64
        }

        public CLDataGLDatValid() : base() { }
        public CLDataGLDatValid(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD", "Seq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ValidFlg { get { return DataBuffBase.GetStrValue("ValidFlg"); } set { DataBuffBase.SetFieldValue("ValidFlg", value); } }
        public int ValidStaffID { get { return DataBuffBase.GetIntValue("ValidStaffID"); } set { DataBuffBase.SetFieldValue("ValidStaffID", value); } }
        public DateTime ValidDTTM { get { return DataBuffBase.GetDateTimeValue("ValidDTTM"); } set { DataBuffBase.SetFieldValue("ValidDTTM", value); } }
        public int ValidUpPC { get { return DataBuffBase.GetIntValue("ValidUpPC"); } set { DataBuffBase.SetFieldValue("ValidUpPC", value); } }
        public string ValidCom { get { return DataBuffBase.GetStrValue("ValidCom"); } set { DataBuffBase.SetFieldValue("ValidCom", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatValid : CLTableBase<CLDataGLDatValid>
    {
        public CLTableGLDatValid() : base() { }
        public CLTableGLDatValid(CLAPFDB apfdb) : base(apfdb) { }
    }
}
