// Stand-in for the LRP DB library's record of table GLMstRepItemGr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRepItemGr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRepItemGr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_RepSeq = "RepSeq";
        public const string c_Column_ItemGr = "ItemGr";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_ItemGrNM = "ItemGrNM";
        public const string c_Column_Rtn = "Rtn";
        public const string c_Column_Asp = "Asp";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_TitlePrint = "TitlePrint";
        public const string c_Column_TitleFontNM = "TitleFontNM";
        public const string c_Column_TitleX = "TitleX";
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
            CL_GLMSTREPITEMGR_REPTYP_MAXLENGTH = 1,
            CL_GLMSTREPITEMGR_REPCD_MAXLENGTH = 3,
            CL_GLMSTREPITEMGR_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTREPITEMGR_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTREPITEMGR_CAN_MAXLENGTH = 1,
            CL_GLMSTREPITEMGR_ITEMGRNM_MAXLENGTH = 32,
            CL_GLMSTREPITEMGR_RTN_MAXLENGTH = 1,
            CL_GLMSTREPITEMGR_ASP_MAXLENGTH = 1,
            CL_GLMSTREPITEMGR_EMG_MAXLENGTH = 1,
            CL_GLMSTREPITEMGR_TITLEPRINT_MAXLENGTH = 1,
            CL_GLMSTREPITEMGR_TITLEFONTNM_MAXLENGTH = 128,
            CL_GLMSTREPITEMGR_RSV1_MAXLENGTH = 1
        }

        public CLDataGLMstRepItemGr() : base() { }
        public CLDataGLMstRepItemGr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RepTyp", "RepCD", "RepSeq", "ItemGr", "ItemCD", "MstKindCD" }; }

        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public int RepSeq { get { return DataBuffBase.GetIntValue("RepSeq"); } set { DataBuffBase.SetFieldValue("RepSeq", value); } }
        public int ItemGr { get { return DataBuffBase.GetIntValue("ItemGr"); } set { DataBuffBase.SetFieldValue("ItemGr", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string ItemGrNM { get { return DataBuffBase.GetStrValue("ItemGrNM"); } set { DataBuffBase.SetFieldValue("ItemGrNM", value); } }
        public string Rtn { get { return DataBuffBase.GetStrValue("Rtn"); } set { DataBuffBase.SetFieldValue("Rtn", value); } }
        public string Asp { get { return DataBuffBase.GetStrValue("Asp"); } set { DataBuffBase.SetFieldValue("Asp", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string TitlePrint { get { return DataBuffBase.GetStrValue("TitlePrint"); } set { DataBuffBase.SetFieldValue("TitlePrint", value); } }
        public string TitleFontNM { get { return DataBuffBase.GetStrValue("TitleFontNM"); } set { DataBuffBase.SetFieldValue("TitleFontNM", value); } }
        public decimal TitleX { get { return DataBuffBase.GetDecimalValue("TitleX"); } set { DataBuffBase.SetFieldValue("TitleX", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRepItemGr : CLTableBase<CLDataGLMstRepItemGr>
    {
        public CLTableGLMstRepItemGr() : base() { }
        public CLTableGLMstRepItemGr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
