// Stand-in for the LRP DB library's record of table GLMstComTyp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstComTyp : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstComTyp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_ComTypNM = "ComTypNM";
        public const string c_Column_LenCD = "LenCD";
        public const string c_Column_LenANM = "LenANM";
        public const string c_Column_LenFNM = "LenFNM";
        public const string c_Column_LenRsv = "LenRsv";
        public const string c_Column_Free1Use = "Free1Use";
        public const string c_Column_Free1Caption = "Free1Caption";
        public const string c_Column_Free1Memo = "Free1Memo";
        public const string c_Column_Free2Use = "Free2Use";
        public const string c_Column_Free2Caption = "Free2Caption";
        public const string c_Column_Free2Memo = "Free2Memo";
        public const string c_Column_InpFlg = "InpFlg";
        public const string c_Column_Description = "Description";
        public const string c_Column_MultiLine = "MultiLine";
        public const string c_Column_EditFlg = "EditFlg";
        public const string c_Column_ComExtTyp = "ComExtTyp";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTCOMTYP_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTCOMTYP_CAN_MAXLENGTH = 1,
            CL_GLMSTCOMTYP_COMTYPNM_MAXLENGTH = 32,
            CL_GLMSTCOMTYP_FREE1USE_MAXLENGTH = 1,
            CL_GLMSTCOMTYP_FREE1CAPTION_MAXLENGTH = 64,
            CL_GLMSTCOMTYP_FREE1MEMO_MAXLENGTH = 128,
            CL_GLMSTCOMTYP_FREE2USE_MAXLENGTH = 1,
            CL_GLMSTCOMTYP_FREE2CAPTION_MAXLENGTH = 64,
            CL_GLMSTCOMTYP_FREE2MEMO_MAXLENGTH = 128,
            CL_GLMSTCOMTYP_INPFLG_MAXLENGTH = 1,
            CL_GLMSTCOMTYP_DESCRIPTION_MAXLENGTH = 256,
            CL_GLMSTCOMTYP_MULTILINE_MAXLENGTH = 1,
            CL_GLMSTCOMTYP_EDITFLG_MAXLENGTH = 1,
            CL_GLMSTCOMTYP_COMEXTTYP_MAXLENGTH = 2
        }

        public CLDataGLMstComTyp() : base() { }
        public CLDataGLMstComTyp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ComTypNM { get { return DataBuffBase.GetStrValue("ComTypNM"); } set { DataBuffBase.SetFieldValue("ComTypNM", value); } }
        public int LenCD { get { return DataBuffBase.GetIntValue("LenCD"); } set { DataBuffBase.SetFieldValue("LenCD", value); } }
        public int LenANM { get { return DataBuffBase.GetIntValue("LenANM"); } set { DataBuffBase.SetFieldValue("LenANM", value); } }
        public int LenFNM { get { return DataBuffBase.GetIntValue("LenFNM"); } set { DataBuffBase.SetFieldValue("LenFNM", value); } }
        public int LenRsv { get { return DataBuffBase.GetIntValue("LenRsv"); } set { DataBuffBase.SetFieldValue("LenRsv", value); } }
        public string Free1Use { get { return DataBuffBase.GetStrValue("Free1Use"); } set { DataBuffBase.SetFieldValue("Free1Use", value); } }
        public string Free1Caption { get { return DataBuffBase.GetStrValue("Free1Caption"); } set { DataBuffBase.SetFieldValue("Free1Caption", value); } }
        public string Free1Memo { get { return DataBuffBase.GetStrValue("Free1Memo"); } set { DataBuffBase.SetFieldValue("Free1Memo", value); } }
        public string Free2Use { get { return DataBuffBase.GetStrValue("Free2Use"); } set { DataBuffBase.SetFieldValue("Free2Use", value); } }
        public string Free2Caption { get { return DataBuffBase.GetStrValue("Free2Caption"); } set { DataBuffBase.SetFieldValue("Free2Caption", value); } }
        public string Free2Memo { get { return DataBuffBase.GetStrValue("Free2Memo"); } set { DataBuffBase.SetFieldValue("Free2Memo", value); } }
        public string InpFlg { get { return DataBuffBase.GetStrValue("InpFlg"); } set { DataBuffBase.SetFieldValue("InpFlg", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string MultiLine { get { return DataBuffBase.GetStrValue("MultiLine"); } set { DataBuffBase.SetFieldValue("MultiLine", value); } }
        public string EditFlg { get { return DataBuffBase.GetStrValue("EditFlg"); } set { DataBuffBase.SetFieldValue("EditFlg", value); } }
        public string ComExtTyp { get { return DataBuffBase.GetStrValue("ComExtTyp"); } set { DataBuffBase.SetFieldValue("ComExtTyp", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstComTyp : CLTableBase<CLDataGLMstComTyp>
    {
        public CLTableGLMstComTyp() : base() { }
        public CLTableGLMstComTyp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
