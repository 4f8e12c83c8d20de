// Stand-in for the LRP DB library's record of table GLMstItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_Delegate = "Delegate";
        public const string c_Column_ItemANM = "ItemANM";
        public const string c_Column_ItemPNM = "ItemPNM";
        public const string c_Column_ItemFNM = "ItemFNM";
        public const string c_Column_ItemSNM = "ItemSNM";
        public const string c_Column_ItemTyp = "ItemTyp";
        public const string c_Column_ItemChkTyp = "ItemChkTyp";
        public const string c_Column_SectionCD = "SectionCD";
        public const string c_Column_FieldCD = "FieldCD";
        public const string c_Column_TitleItemCD = "TitleItemCD";
        public const string c_Column_ViewSeq = "ViewSeq";
        public const string c_Column_ValidLv = "ValidLv";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_ContCD1 = "ContCD1";
        public const string c_Column_ContCD2 = "ContCD2";
        public const string c_Column_ContCDEmg = "ContCDEmg";
        public const string c_Column_ContCDAsp = "ContCDAsp";
        public const string c_Column_ContCDOvt = "ContCDOvt";
        public const string c_Column_ContCDEx = "ContCDEx";
        public const string c_Column_ContCDBaby = "ContCDBaby";
        public const string c_Column_ContCDDialy = "ContCDDialy";
        public const string c_Column_LblCom = "LblCom";
        public const string c_Column_LblCom1 = "LblCom1";
        public const string c_Column_LblCom2 = "LblCom2";
        public const string c_Column_StoCom = "StoCom";
        public const string c_Column_PickVol = "PickVol";
        public const string c_Column_DispVol1 = "DispVol1";
        public const string c_Column_DispVol2 = "DispVol2";
        public const string c_Column_PickRnd = "PickRnd";
        public const string c_Column_DispRndFlg1 = "DispRndFlg1";
        public const string c_Column_DispRndFlg2 = "DispRndFlg2";
        public const string c_Column_LoadGr = "LoadGr";
        public const string c_Column_HisAddInfo = "HisAddInfo";
        public const string c_Column_TrustCngFlg = "TrustCngFlg";
        public const string c_Column_DefTrustFlg = "DefTrustFlg";
        public const string c_Column_TrustCD = "TrustCD";
        public const string c_Column_TrustStatsFlg = "TrustStatsFlg";
        public const string c_Column_OdrRtn = "OdrRtn";
        public const string c_Column_OdrAsp = "OdrAsp";
        public const string c_Column_OdrEmg = "OdrEmg";
        public const string c_Column_OdrOvt = "OdrOvt";
        public const string c_Column_Stats = "Stats";
        public const string c_Column_LmtRtn = "LmtRtn";
        public const string c_Column_LmtAsp = "LmtAsp";
        public const string c_Column_LmtEmg = "LmtEmg";
        public const string c_Column_LmtOvt = "LmtOvt";
        public const string c_Column_RsltInpFlg = "RsltInpFlg";
        public const string c_Column_RsltEmpty = "RsltEmpty";
        public const string c_Column_RsltLen = "RsltLen";
        public const string c_Column_RsltFmt = "RsltFmt";
        public const string c_Column_RsltGrCD = "RsltGrCD";
        public const string c_Column_AddComGrCD1 = "AddComGrCD1";
        public const string c_Column_AddComGrCD2 = "AddComGrCD2";
        public const string c_Column_DeciRslt = "DeciRslt";
        public const string c_Column_DeciQC = "DeciQC";
        public const string c_Column_DeciRnd = "DeciRnd";
        public const string c_Column_LR = "LR";
        public const string c_Column_UnitCD = "UnitCD";
        public const string c_Column_DefRsltFlg = "DefRsltFlg";
        public const string c_Column_DefRslt = "DefRslt";
        public const string c_Column_DefRsltCD = "DefRsltCD";
        public const string c_Column_ChkLvTyp = "ChkLvTyp";
        public const string c_Column_ChkLv = "ChkLv";
        public const string c_Column_ChkStdLv = "ChkStdLv";
        public const string c_Column_ChkWarnLv = "ChkWarnLv";
        public const string c_Column_ChkPanicLv = "ChkPanicLv";
        public const string c_Column_ChkPastLv = "ChkPastLv";
        public const string c_Column_ChkPairLv = "ChkPairLv";
        public const string c_Column_ChkReexmLv = "ChkReexmLv";
        public const string c_Column_ChkZoneLv = "ChkZoneLv";
        public const string c_Column_ChkExLv = "ChkExLv";
        public const string c_Column_SDCSD = "SDCSD";
        public const string c_Column_UnusualJudge = "UnusualJudge";
        public const string c_Column_PastKindFlg = "PastKindFlg";
        public const string c_Column_PastDialyFlg = "PastDialyFlg";
        public const string c_Column_PastOpeFlg = "PastOpeFlg";
        public const string c_Column_PastViewTerm = "PastViewTerm";
        public const string c_Column_PastChkTerm = "PastChkTerm";
        public const string c_Column_StdValPrt = "StdValPrt";
        public const string c_Column_DoubleChk = "DoubleChk";
        public const string c_Column_DicURL = "DicURL";
        public const string c_Column_RndCD = "RndCD";
        public const string c_Column_Price = "Price";
        public const string c_Column_Cost = "Cost";
        public const string c_Column_ImageTyp = "ImageTyp";
        public const string c_Column_ImageDstExt = "ImageDstExt";
        public const string c_Column_ImageRep = "ImageRep";
        public const string c_Column_WaveTyp = "WaveTyp";
        public const string c_Column_Memo = "Memo";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_Rsv2 = "Rsv2";
        public const string c_Column_ImageStoreDays = "ImageStoreDays";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEM_STARTDT_MAXLENGTH = 8,
            CL_GLMSTITEM_ENDDT_MAXLENGTH = 8,
            CL_GLMSTITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTITEM_DELEGATE_MAXLENGTH = 1,
            CL_GLMSTITEM_ITEMANM_MAXLENGTH = 10,
            CL_GLMSTITEM_ITEMPNM_MAXLENGTH = 32,
            CL_GLMSTITEM_ITEMFNM_MAXLENGTH = 64,
            CL_GLMSTITEM_ITEMSNM_MAXLENGTH = 64,
            CL_GLMSTITEM_ITEMTYP_MAXLENGTH = 1,
            CL_GLMSTITEM_ITEMCHKTYP_MAXLENGTH = 1,
            CL_GLMSTITEM_SECTIONCD_MAXLENGTH = 2,
            CL_GLMSTITEM_FIELDCD_MAXLENGTH = 4,
            CL_GLMSTITEM_TITLEITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEM_VIEWSEQ_MAXLENGTH = 7,
            CL_GLMSTITEM_VALIDLV_MAXLENGTH = 1,
            CL_GLMSTITEM_CONTCD_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCD1_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCD2_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCDEMG_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCDASP_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCDOVT_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCDEX_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCDBABY_MAXLENGTH = 3,
            CL_GLMSTITEM_CONTCDDIALY_MAXLENGTH = 3,
            CL_GLMSTITEM_LBLCOM_MAXLENGTH = 16,
            CL_GLMSTITEM_LBLCOM1_MAXLENGTH = 16,
            CL_GLMSTITEM_LBLCOM2_MAXLENGTH = 16,
            CL_GLMSTITEM_STOCOM_MAXLENGTH = 256,
            CL_GLMSTITEM_PICKRND_MAXLENGTH = 1,
            CL_GLMSTITEM_DISPRNDFLG1_MAXLENGTH = 1,
            CL_GLMSTITEM_DISPRNDFLG2_MAXLENGTH = 1,
            CL_GLMSTITEM_LOADGR_MAXLENGTH = 2,
            CL_GLMSTITEM_HISADDINFO_MAXLENGTH = 16,
            CL_GLMSTITEM_TRUSTCNGFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_DEFTRUSTFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_TRUSTCD_MAXLENGTH = 2,
            CL_GLMSTITEM_TRUSTSTATSFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_ODRRTN_MAXLENGTH = 1,
            CL_GLMSTITEM_ODRASP_MAXLENGTH = 1,
            CL_GLMSTITEM_ODREMG_MAXLENGTH = 1,
            CL_GLMSTITEM_ODROVT_MAXLENGTH = 1,
            CL_GLMSTITEM_STATS_MAXLENGTH = 1,
            CL_GLMSTITEM_RSLTINPFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_RSLTEMPTY_MAXLENGTH = 1,
            CL_GLMSTITEM_RSLTFMT_MAXLENGTH = 1,
            CL_GLMSTITEM_DECIRND_MAXLENGTH = 1,
            CL_GLMSTITEM_LR_MAXLENGTH = 1,
            CL_GLMSTITEM_DEFRSLTFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_DEFRSLT_MAXLENGTH = 64,
            CL_GLMSTITEM_CHKLVTYP_MAXLENGTH = 1,
            CL_GLMSTITEM_CHKLV_MAXLENGTH = 1,
            CL_GLMSTITEM_UNUSUALJUDGE_MAXLENGTH = 512,
            CL_GLMSTITEM_PASTKINDFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_PASTDIALYFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_PASTOPEFLG_MAXLENGTH = 1,
            CL_GLMSTITEM_STDVALPRT_MAXLENGTH = 1,
            CL_GLMSTITEM_DOUBLECHK_MAXLENGTH = 1,
            CL_GLMSTITEM_DICURL_MAXLENGTH = 128,
            CL_GLMSTITEM_RNDCD_MAXLENGTH = 2,
            CL_GLMSTITEM_IMAGETYP_MAXLENGTH = 3,
            CL_GLMSTITEM_IMAGEDSTEXT_MAXLENGTH = 4,
            CL_GLMSTITEM_IMAGEREP_MAXLENGTH = 1,
            CL_GLMSTITEM_WAVETYP_MAXLENGTH = 4,
            CL_GLMSTITEM_MEMO_MAXLENGTH = 128,
            CL_GLMSTITEM_RSV1_MAXLENGTH = 256,
            CL_GLMSTITEM_RSV2_MAXLENGTH = 256
        }

        public CLDataGLMstItem() : base() { }
        public CLDataGLMstItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD", "MstKindCD", "StartDT" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Delegate { get { return DataBuffBase.GetStrValue("Delegate"); } set { DataBuffBase.SetFieldValue("Delegate", value); } }
        public string ItemANM { get { return DataBuffBase.GetStrValue("ItemANM"); } set { DataBuffBase.SetFieldValue("ItemANM", value); } }
        public string ItemPNM { get { return DataBuffBase.GetStrValue("ItemPNM"); } set { DataBuffBase.SetFieldValue("ItemPNM", value); } }
        public string ItemFNM { get { return DataBuffBase.GetStrValue("ItemFNM"); } set { DataBuffBase.SetFieldValue("ItemFNM", value); } }
        public string ItemSNM { get { return DataBuffBase.GetStrValue("ItemSNM"); } set { DataBuffBase.SetFieldValue("ItemSNM", value); } }
        public string ItemTyp { get { return DataBuffBase.GetStrValue("ItemTyp"); } set { DataBuffBase.SetFieldValue("ItemTyp", value); } }
        public string ItemChkTyp { get { return DataBuffBase.GetStrValue("ItemChkTyp"); } set { DataBuffBase.SetFieldValue("ItemChkTyp", value); } }
        public string SectionCD { get { return DataBuffBase.GetStrValue("SectionCD"); } set { DataBuffBase.SetFieldValue("SectionCD", value); } }
        public string FieldCD { get { return DataBuffBase.GetStrValue("FieldCD"); } set { DataBuffBase.SetFieldValue("FieldCD", value); } }
        public string TitleItemCD { get { return DataBuffBase.GetStrValue("TitleItemCD"); } set { DataBuffBase.SetFieldValue("TitleItemCD", value); } }
        public string ViewSeq { get { return DataBuffBase.GetStrValue("ViewSeq"); } set { DataBuffBase.SetFieldValue("ViewSeq", value); } }
        public string ValidLv { get { return DataBuffBase.GetStrValue("ValidLv"); } set { DataBuffBase.SetFieldValue("ValidLv", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string ContCD1 { get { return DataBuffBase.GetStrValue("ContCD1"); } set { DataBuffBase.SetFieldValue("ContCD1", value); } }
        public string ContCD2 { get { return DataBuffBase.GetStrValue("ContCD2"); } set { DataBuffBase.SetFieldValue("ContCD2", value); } }
        public string ContCDEmg { get { return DataBuffBase.GetStrValue("ContCDEmg"); } set { DataBuffBase.SetFieldValue("ContCDEmg", value); } }
        public string ContCDAsp { get { return DataBuffBase.GetStrValue("ContCDAsp"); } set { DataBuffBase.SetFieldValue("ContCDAsp", value); } }
        public string ContCDOvt { get { return DataBuffBase.GetStrValue("ContCDOvt"); } set { DataBuffBase.SetFieldValue("ContCDOvt", value); } }
        public string ContCDEx { get { return DataBuffBase.GetStrValue("ContCDEx"); } set { DataBuffBase.SetFieldValue("ContCDEx", value); } }
        public string ContCDBaby { get { return DataBuffBase.GetStrValue("ContCDBaby"); } set { DataBuffBase.SetFieldValue("ContCDBaby", value); } }
        public string ContCDDialy { get { return DataBuffBase.GetStrValue("ContCDDialy"); } set { DataBuffBase.SetFieldValue("ContCDDialy", value); } }
        public string LblCom { get { return DataBuffBase.GetStrValue("LblCom"); } set { DataBuffBase.SetFieldValue("LblCom", value); } }
        public string LblCom1 { get { return DataBuffBase.GetStrValue("LblCom1"); } set { DataBuffBase.SetFieldValue("LblCom1", value); } }
        public string LblCom2 { get { return DataBuffBase.GetStrValue("LblCom2"); } set { DataBuffBase.SetFieldValue("LblCom2", value); } }
        public string StoCom { get { return DataBuffBase.GetStrValue("StoCom"); } set { DataBuffBase.SetFieldValue("StoCom", value); } }
        public decimal PickVol { get { return DataBuffBase.GetDecimalValue("PickVol"); } set { DataBuffBase.SetFieldValue("PickVol", value); } }
        public decimal DispVol1 { get { return DataBuffBase.GetDecimalValue("DispVol1"); } set { DataBuffBase.SetFieldValue("DispVol1", value); } }
        public decimal DispVol2 { get { return DataBuffBase.GetDecimalValue("DispVol2"); } set { DataBuffBase.SetFieldValue("DispVol2", value); } }
        public string PickRnd { get { return DataBuffBase.GetStrValue("PickRnd"); } set { DataBuffBase.SetFieldValue("PickRnd", value); } }
        public string DispRndFlg1 { get { return DataBuffBase.GetStrValue("DispRndFlg1"); } set { DataBuffBase.SetFieldValue("DispRndFlg1", value); } }
        public string DispRndFlg2 { get { return DataBuffBase.GetStrValue("DispRndFlg2"); } set { DataBuffBase.SetFieldValue("DispRndFlg2", value); } }
        public string LoadGr { get { return DataBuffBase.GetStrValue("LoadGr"); } set { DataBuffBase.SetFieldValue("LoadGr", value); } }
        public string HisAddInfo { get { return DataBuffBase.GetStrValue("HisAddInfo"); } set { DataBuffBase.SetFieldValue("HisAddInfo", value); } }
        public string TrustCngFlg { get { return DataBuffBase.GetStrValue("TrustCngFlg"); } set { DataBuffBase.SetFieldValue("TrustCngFlg", value); } }
        public string DefTrustFlg { get { return DataBuffBase.GetStrValue("DefTrustFlg"); } set { DataBuffBase.SetFieldValue("DefTrustFlg", value); } }
        public string TrustCD { get { return DataBuffBase.GetStrValue("TrustCD"); } set { DataBuffBase.SetFieldValue("TrustCD", value); } }
        public string TrustStatsFlg { get { return DataBuffBase.GetStrValue("TrustStatsFlg"); } set { DataBuffBase.SetFieldValue("TrustStatsFlg", value); } }
        public string OdrRtn { get { return DataBuffBase.GetStrValue("OdrRtn"); } set { DataBuffBase.SetFieldValue("OdrRtn", value); } }
        public string OdrAsp { get { return DataBuffBase.GetStrValue("OdrAsp"); } set { DataBuffBase.SetFieldValue("OdrAsp", value); } }
        public string OdrEmg { get { return DataBuffBase.GetStrValue("OdrEmg"); } set { DataBuffBase.SetFieldValue("OdrEmg", value); } }
        public string OdrOvt { get { return DataBuffBase.GetStrValue("OdrOvt"); } set { DataBuffBase.SetFieldValue("OdrOvt", value); } }
        public string Stats { get { return DataBuffBase.GetStrValue("Stats"); } set { DataBuffBase.SetFieldValue("Stats", value); } }
        public int LmtRtn { get { return DataBuffBase.GetIntValue("LmtRtn"); } set { DataBuffBase.SetFieldValue("LmtRtn", value); } }
        public int LmtAsp { get { return DataBuffBase.GetIntValue("LmtAsp"); } set { DataBuffBase.SetFieldValue("LmtAsp", value); } }
        public int LmtEmg { get { return DataBuffBase.GetIntValue("LmtEmg"); } set { DataBuffBase.SetFieldValue("LmtEmg", value); } }
        public int LmtOvt { get { return DataBuffBase.GetIntValue("LmtOvt"); } set { DataBuffBase.SetFieldValue("LmtOvt", value); } }
        public string RsltInpFlg { get { return DataBuffBase.GetStrValue("RsltInpFlg"); } set { DataBuffBase.SetFieldValue("RsltInpFlg", value); } }
        public string RsltEmpty { get { return DataBuffBase.GetStrValue("RsltEmpty"); } set { DataBuffBase.SetFieldValue("RsltEmpty", value); } }
        public int RsltLen { get { return DataBuffBase.GetIntValue("RsltLen"); } set { DataBuffBase.SetFieldValue("RsltLen", value); } }
        public string RsltFmt { get { return DataBuffBase.GetStrValue("RsltFmt"); } set { DataBuffBase.SetFieldValue("RsltFmt", value); } }
        public int RsltGrCD { get { return DataBuffBase.GetIntValue("RsltGrCD"); } set { DataBuffBase.SetFieldValue("RsltGrCD", value); } }
        public int AddComGrCD1 { get { return DataBuffBase.GetIntValue("AddComGrCD1"); } set { DataBuffBase.SetFieldValue("AddComGrCD1", value); } }
        public int AddComGrCD2 { get { return DataBuffBase.GetIntValue("AddComGrCD2"); } set { DataBuffBase.SetFieldValue("AddComGrCD2", value); } }
        public int DeciRslt { get { return DataBuffBase.GetIntValue("DeciRslt"); } set { DataBuffBase.SetFieldValue("DeciRslt", value); } }
        public int DeciQC { get { return DataBuffBase.GetIntValue("DeciQC"); } set { DataBuffBase.SetFieldValue("DeciQC", value); } }
        public string DeciRnd { get { return DataBuffBase.GetStrValue("DeciRnd"); } set { DataBuffBase.SetFieldValue("DeciRnd", value); } }
        public string LR { get { return DataBuffBase.GetStrValue("LR"); } set { DataBuffBase.SetFieldValue("LR", value); } }
        public int UnitCD { get { return DataBuffBase.GetIntValue("UnitCD"); } set { DataBuffBase.SetFieldValue("UnitCD", value); } }
        public string DefRsltFlg { get { return DataBuffBase.GetStrValue("DefRsltFlg"); } set { DataBuffBase.SetFieldValue("DefRsltFlg", value); } }
        public string DefRslt { get { return DataBuffBase.GetStrValue("DefRslt"); } set { DataBuffBase.SetFieldValue("DefRslt", value); } }
        public int DefRsltCD { get { return DataBuffBase.GetIntValue("DefRsltCD"); } set { DataBuffBase.SetFieldValue("DefRsltCD", value); } }
        public string ChkLvTyp { get { return DataBuffBase.GetStrValue("ChkLvTyp"); } set { DataBuffBase.SetFieldValue("ChkLvTyp", value); } }
        public string ChkLv { get { return DataBuffBase.GetStrValue("ChkLv"); } set { DataBuffBase.SetFieldValue("ChkLv", value); } }
        public int ChkStdLv { get { return DataBuffBase.GetIntValue("ChkStdLv"); } set { DataBuffBase.SetFieldValue("ChkStdLv", value); } }
        public int ChkWarnLv { get { return DataBuffBase.GetIntValue("ChkWarnLv"); } set { DataBuffBase.SetFieldValue("ChkWarnLv", value); } }
        public int ChkPanicLv { get { return DataBuffBase.GetIntValue("ChkPanicLv"); } set { DataBuffBase.SetFieldValue("ChkPanicLv", value); } }
        public int ChkPastLv { get { return DataBuffBase.GetIntValue("ChkPastLv"); } set { DataBuffBase.SetFieldValue("ChkPastLv", value); } }
        public int ChkPairLv { get { return DataBuffBase.GetIntValue("ChkPairLv"); } set { DataBuffBase.SetFieldValue("ChkPairLv", value); } }
        public int ChkReexmLv { get { return DataBuffBase.GetIntValue("ChkReexmLv"); } set { DataBuffBase.SetFieldValue("ChkReexmLv", value); } }
        public int ChkZoneLv { get { return DataBuffBase.GetIntValue("ChkZoneLv"); } set { DataBuffBase.SetFieldValue("ChkZoneLv", value); } }
        public int ChkExLv { get { return DataBuffBase.GetIntValue("ChkExLv"); } set { DataBuffBase.SetFieldValue("ChkExLv", value); } }
        public decimal SDCSD { get { return DataBuffBase.GetDecimalValue("SDCSD"); } set { DataBuffBase.SetFieldValue("SDCSD", value); } }
        public string UnusualJudge { get { return DataBuffBase.GetStrValue("UnusualJudge"); } set { DataBuffBase.SetFieldValue("UnusualJudge", value); } }
        public string PastKindFlg { get { return DataBuffBase.GetStrValue("PastKindFlg"); } set { DataBuffBase.SetFieldValue("PastKindFlg", value); } }
        public string PastDialyFlg { get { return DataBuffBase.GetStrValue("PastDialyFlg"); } set { DataBuffBase.SetFieldValue("PastDialyFlg", value); } }
        public string PastOpeFlg { get { return DataBuffBase.GetStrValue("PastOpeFlg"); } set { DataBuffBase.SetFieldValue("PastOpeFlg", value); } }
        public int PastViewTerm { get { return DataBuffBase.GetIntValue("PastViewTerm"); } set { DataBuffBase.SetFieldValue("PastViewTerm", value); } }
        public int PastChkTerm { get { return DataBuffBase.GetIntValue("PastChkTerm"); } set { DataBuffBase.SetFieldValue("PastChkTerm", value); } }
        public string StdValPrt { get { return DataBuffBase.GetStrValue("StdValPrt"); } set { DataBuffBase.SetFieldValue("StdValPrt", value); } }
        public string DoubleChk { get { return DataBuffBase.GetStrValue("DoubleChk"); } set { DataBuffBase.SetFieldValue("DoubleChk", value); } }
        public string DicURL { get { return DataBuffBase.GetStrValue("DicURL"); } set { DataBuffBase.SetFieldValue("DicURL", value); } }
        public string RndCD { get { return DataBuffBase.GetStrValue("RndCD"); } set { DataBuffBase.SetFieldValue("RndCD", value); } }
        public int Price { get { return DataBuffBase.GetIntValue("Price"); } set { DataBuffBase.SetFieldValue("Price", value); } }
        public decimal Cost { get { return DataBuffBase.GetDecimalValue("Cost"); } set { DataBuffBase.SetFieldValue("Cost", value); } }
        public string ImageTyp { get { return DataBuffBase.GetStrValue("ImageTyp"); } set { DataBuffBase.SetFieldValue("ImageTyp", value); } }
        public string ImageDstExt { get { return DataBuffBase.GetStrValue("ImageDstExt"); } set { DataBuffBase.SetFieldValue("ImageDstExt", value); } }
        public string ImageRep { get { return DataBuffBase.GetStrValue("ImageRep"); } set { DataBuffBase.SetFieldValue("ImageRep", value); } }
        public string WaveTyp { get { return DataBuffBase.GetStrValue("WaveTyp"); } set { DataBuffBase.SetFieldValue("WaveTyp", value); } }
        public string Memo { get { return DataBuffBase.GetStrValue("Memo"); } set { DataBuffBase.SetFieldValue("Memo", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public string Rsv2 { get { return DataBuffBase.GetStrValue("Rsv2"); } set { DataBuffBase.SetFieldValue("Rsv2", value); } }
        public int ImageStoreDays { get { return DataBuffBase.GetIntValue("ImageStoreDays"); } set { DataBuffBase.SetFieldValue("ImageStoreDays", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItem : CLTableBase<CLDataGLMstItem>
    {
        public CLTableGLMstItem() : base() { }
        public CLTableGLMstItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
