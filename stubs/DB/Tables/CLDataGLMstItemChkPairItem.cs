// Stand-in for the LRP DB library's record of table GLMstItemChkPairItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemChkPairItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemChkPairItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemPairCD = "ItemPairCD";
        public const string c_Column_ItemDis = "ItemDis";
        public const string c_Column_Can = "Can";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_JudgeTyp = "JudgeTyp";
        public const string c_Column_RangeTyp = "RangeTyp";
        public const string c_Column_High = "High";
        public const string c_Column_Low = "Low";
        public const string c_Column_LetterTyp = "LetterTyp";
        public const string c_Column_Rslt01 = "Rslt01";
        public const string c_Column_Rslt02 = "Rslt02";
        public const string c_Column_Rslt03 = "Rslt03";
        public const string c_Column_Rslt04 = "Rslt04";
        public const string c_Column_Rslt05 = "Rslt05";
        public const string c_Column_Rslt06 = "Rslt06";
        public const string c_Column_Rslt07 = "Rslt07";
        public const string c_Column_Rslt08 = "Rslt08";
        public const string c_Column_Rslt09 = "Rslt09";
        public const string c_Column_Rslt10 = "Rslt10";
        public const string c_Column_Rslt11 = "Rslt11";
        public const string c_Column_Rslt12 = "Rslt12";
        public const string c_Column_Rslt13 = "Rslt13";
        public const string c_Column_Rslt14 = "Rslt14";
        public const string c_Column_Rslt15 = "Rslt15";
        public const string c_Column_Rslt16 = "Rslt16";
        public const string c_Column_Rslt17 = "Rslt17";
        public const string c_Column_Rslt18 = "Rslt18";
        public const string c_Column_Rslt19 = "Rslt19";
        public const string c_Column_Rslt20 = "Rslt20";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCHKPAIRITEM_ITEMPAIRCD_MAXLENGTH = 4,
            CL_GLMSTITEMCHKPAIRITEM_ITEMDIS_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIRITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIRITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMCHKPAIRITEM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMCHKPAIRITEM_JUDGETYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIRITEM_RANGETYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIRITEM_LETTERTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKPAIRITEM_RSLT01_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT02_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT03_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT04_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT05_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT06_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT07_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT08_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT09_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT10_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT11_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT12_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT13_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT14_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT15_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT16_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT17_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT18_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT19_MAXLENGTH = 20,
            CL_GLMSTITEMCHKPAIRITEM_RSLT20_MAXLENGTH = 20
        }

        public CLDataGLMstItemChkPairItem() : base() { }
        public CLDataGLMstItemChkPairItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemPairCD", "ItemDis" }; }

        public string ItemPairCD { get { return DataBuffBase.GetStrValue("ItemPairCD"); } set { DataBuffBase.SetFieldValue("ItemPairCD", value); } }
        public string ItemDis { get { return DataBuffBase.GetStrValue("ItemDis"); } set { DataBuffBase.SetFieldValue("ItemDis", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string JudgeTyp { get { return DataBuffBase.GetStrValue("JudgeTyp"); } set { DataBuffBase.SetFieldValue("JudgeTyp", value); } }
        public string RangeTyp { get { return DataBuffBase.GetStrValue("RangeTyp"); } set { DataBuffBase.SetFieldValue("RangeTyp", value); } }
        public decimal High { get { return DataBuffBase.GetDecimalValue("High"); } set { DataBuffBase.SetFieldValue("High", value); } }
        public decimal Low { get { return DataBuffBase.GetDecimalValue("Low"); } set { DataBuffBase.SetFieldValue("Low", value); } }
        public string LetterTyp { get { return DataBuffBase.GetStrValue("LetterTyp"); } set { DataBuffBase.SetFieldValue("LetterTyp", value); } }
        public string Rslt01 { get { return DataBuffBase.GetStrValue("Rslt01"); } set { DataBuffBase.SetFieldValue("Rslt01", value); } }
        public string Rslt02 { get { return DataBuffBase.GetStrValue("Rslt02"); } set { DataBuffBase.SetFieldValue("Rslt02", value); } }
        public string Rslt03 { get { return DataBuffBase.GetStrValue("Rslt03"); } set { DataBuffBase.SetFieldValue("Rslt03", value); } }
        public string Rslt04 { get { return DataBuffBase.GetStrValue("Rslt04"); } set { DataBuffBase.SetFieldValue("Rslt04", value); } }
        public string Rslt05 { get { return DataBuffBase.GetStrValue("Rslt05"); } set { DataBuffBase.SetFieldValue("Rslt05", value); } }
        public string Rslt06 { get { return DataBuffBase.GetStrValue("Rslt06"); } set { DataBuffBase.SetFieldValue("Rslt06", value); } }
        public string Rslt07 { get { return DataBuffBase.GetStrValue("Rslt07"); } set { DataBuffBase.SetFieldValue("Rslt07", value); } }
        public string Rslt08 { get { return DataBuffBase.GetStrValue("Rslt08"); } set { DataBuffBase.SetFieldValue("Rslt08", value); } }
        public string Rslt09 { get { return DataBuffBase.GetStrValue("Rslt09"); } set { DataBuffBase.SetFieldValue("Rslt09", value); } }
        public string Rslt10 { get { return DataBuffBase.GetStrValue("Rslt10"); } set { DataBuffBase.SetFieldValue("Rslt10", value); } }
        public string Rslt11 { get { return DataBuffBase.GetStrValue("Rslt11"); } set { DataBuffBase.SetFieldValue("Rslt11", value); } }
        public string Rslt12 { get { return DataBuffBase.GetStrValue("Rslt12"); } set { DataBuffBase.SetFieldValue("Rslt12", value); } }
        public string Rslt13 { get { return DataBuffBase.GetStrValue("Rslt13"); } set { DataBuffBase.SetFieldValue("Rslt13", value); } }
        public string Rslt14 { get { return DataBuffBase.GetStrValue("Rslt14"); } set { DataBuffBase.SetFieldValue("Rslt14", value); } }
        public string Rslt15 { get { return DataBuffBase.GetStrValue("Rslt15"); } set { DataBuffBase.SetFieldValue("Rslt15", value); } }
        public string Rslt16 { get { return DataBuffBase.GetStrValue("Rslt16"); } set { DataBuffBase.SetFieldValue("Rslt16", value); } }
        public string Rslt17 { get { return DataBuffBase.GetStrValue("Rslt17"); } set { DataBuffBase.SetFieldValue("Rslt17", value); } }
        public string Rslt18 { get { return DataBuffBase.GetStrValue("Rslt18"); } set { DataBuffBase.SetFieldValue("Rslt18", value); } }
        public string Rslt19 { get { return DataBuffBase.GetStrValue("Rslt19"); } set { DataBuffBase.SetFieldValue("Rslt19", value); } }
        public string Rslt20 { get { return DataBuffBase.GetStrValue("Rslt20"); } set { DataBuffBase.SetFieldValue("Rslt20", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemChkPairItem : CLTableBase<CLDataGLMstItemChkPairItem>
    {
        public CLTableGLMstItemChkPairItem() : base() { }
        public CLTableGLMstItemChkPairItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
