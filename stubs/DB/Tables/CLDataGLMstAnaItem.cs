// Stand-in for the LRP DB library's record of table GLMstAnaItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAnaItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAnaItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_SndID = "SndID";
        public const string c_Column_RcvID = "RcvID";
        public const string c_Column_UserID = "UserID";
        public const string c_Column_DataTyp = "DataTyp";
        public const string c_Column_QualityConv = "QualityConv";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTANAITEM_ANACD_MAXLENGTH = 4,
            CL_GLMSTANAITEM_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTANAITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTANAITEM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTANAITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTANAITEM_SNDID_MAXLENGTH = 32,
            CL_GLMSTANAITEM_RCVID_MAXLENGTH = 32,
            CL_GLMSTANAITEM_USERID_MAXLENGTH = 64,
            CL_GLMSTANAITEM_DATATYP_MAXLENGTH = 1,
            CL_GLMSTANAITEM_QUALITYCONV_MAXLENGTH = 256
        }

        public CLDataGLMstAnaItem() : base() { }
        public CLDataGLMstAnaItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "ItemCD", "MstKindCD" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string SndID { get { return DataBuffBase.GetStrValue("SndID"); } set { DataBuffBase.SetFieldValue("SndID", value); } }
        public string RcvID { get { return DataBuffBase.GetStrValue("RcvID"); } set { DataBuffBase.SetFieldValue("RcvID", value); } }
        public string UserID { get { return DataBuffBase.GetStrValue("UserID"); } set { DataBuffBase.SetFieldValue("UserID", value); } }
        public string DataTyp { get { return DataBuffBase.GetStrValue("DataTyp"); } set { DataBuffBase.SetFieldValue("DataTyp", value); } }
        public string QualityConv { get { return DataBuffBase.GetStrValue("QualityConv"); } set { DataBuffBase.SetFieldValue("QualityConv", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAnaItem : CLTableBase<CLDataGLMstAnaItem>
    {
        public CLTableGLMstAnaItem() : base() { }
        public CLTableGLMstAnaItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
