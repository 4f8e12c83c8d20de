// Stand-in for the LRP DB library's record of table GLWSSaveItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLWSSaveItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLWSSaveItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_SaveSeq = "SaveSeq";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_RsltTyp = "RsltTyp";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_RsltExt = "RsltExt";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_Adopt = "Adopt";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLWSSAVEITEM_APPID_MAXLENGTH = 18,
            CL_GLWSSAVEITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLWSSAVEITEM_CAN_MAXLENGTH = 1,
            CL_GLWSSAVEITEM_RSLTTYP_MAXLENGTH = 1,
            CL_GLWSSAVEITEM_RSLT_MAXLENGTH = 512,
            CL_GLWSSAVEITEM_RSLTEXT_MAXLENGTH = 16,
            CL_GLWSSAVEITEM_ADOPT_MAXLENGTH = 1
        }

        public CLDataGLWSSaveItem() : base() { }
        public CLDataGLWSSaveItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "AppID", "ItemCD", "SaveSeq", "Seq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int SaveSeq { get { return DataBuffBase.GetIntValue("SaveSeq"); } set { DataBuffBase.SetFieldValue("SaveSeq", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RsltTyp { get { return DataBuffBase.GetStrValue("RsltTyp"); } set { DataBuffBase.SetFieldValue("RsltTyp", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string RsltExt { get { return DataBuffBase.GetStrValue("RsltExt"); } set { DataBuffBase.SetFieldValue("RsltExt", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string Adopt { get { return DataBuffBase.GetStrValue("Adopt"); } set { DataBuffBase.SetFieldValue("Adopt", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLWSSaveItem : CLTableBase<CLDataGLWSSaveItem>
    {
        public CLTableGLWSSaveItem() : base() { }
        public CLTableGLWSSaveItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
