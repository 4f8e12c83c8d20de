// Stand-in for the LRP DB library's record of table GLDatItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_KindCD = "KindCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_KindGrCD = "KindGrCD";
        public const string c_Column_SectionCD = "SectionCD";
        public const string c_Column_FieldCD = "FieldCD";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_OdrStyle = "OdrStyle";
        public const string c_Column_SetOdr = "SetOdr";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_FloatCom = "FloatCom";
        public const string c_Column_FloatRslt = "FloatRslt";
        public const string c_Column_NextDil = "NextDil";
        public const string c_Column_FinalSTS = "FinalSTS";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_RcptSTS = "RcptSTS";
        public const string c_Column_TrustSTS = "TrustSTS";
        public const string c_Column_TrustCD = "TrustCD";
        public const string c_Column_ItemSTS = "ItemSTS";
        public const string c_Column_OdrHours = "OdrHours";
        public const string c_Column_Insurance = "Insurance";
        public const string c_Column_AddComCD1 = "AddComCD1";
        public const string c_Column_AddComCD2 = "AddComCD2";
        public const string c_Column_AddComFree1 = "AddComFree1";
        public const string c_Column_AddComFree2 = "AddComFree2";
        public const string c_Column_ChkUnusual = "ChkUnusual";
        public const string c_Column_Unusual = "Unusual";
        public const string c_Column_ChkStd = "ChkStd";
        public const string c_Column_ChkWarn = "ChkWarn";
        public const string c_Column_ChkPanic = "ChkPanic";
        public const string c_Column_ChkPast = "ChkPast";
        public const string c_Column_ChkPair = "ChkPair";
        public const string c_Column_ChkZone = "ChkZone";
        public const string c_Column_ChkZoneDetail = "ChkZoneDetail";
        public const string c_Column_ChkAna = "ChkAna";
        public const string c_Column_ChkReexm = "ChkReexm";
        public const string c_Column_ChkCluster = "ChkCluster";
        public const string c_Column_ChkEx = "ChkEx";
        public const string c_Column_ChkQC = "ChkQC";
        public const string c_Column_ChkQCMulti = "ChkQCMulti";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_AnaErrView = "AnaErrView";
        public const string c_Column_AnaErr = "AnaErr";
        public const string c_Column_AnaMsg = "AnaMsg";
        public const string c_Column_AssyDTTM = "AssyDTTM";
        public const string c_Column_LoadInfo1 = "LoadInfo1";
        public const string c_Column_LoadInfo2 = "LoadInfo2";
        public const string c_Column_ReexmSeq = "ReexmSeq";
        public const string c_Column_ReexmCnt = "ReexmCnt";
        public const string c_Column_PastSort = "PastSort";
        public const string c_Column_InputDTTM = "InputDTTM";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLDATITEM_CAN_MAXLENGTH = 1,
            CL_GLDATITEM_KINDCD_MAXLENGTH = 3,
            CL_GLDATITEM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLDATITEM_KINDGRCD_MAXLENGTH = 3,
            CL_GLDATITEM_SECTIONCD_MAXLENGTH = 2,
            CL_GLDATITEM_FIELDCD_MAXLENGTH = 4,
            CL_GLDATITEM_ODRSTYLE_MAXLENGTH = 1,
            CL_GLDATITEM_SETODR_MAXLENGTH = 1,
            CL_GLDATITEM_RSLT_MAXLENGTH = 512,
            CL_GLDATITEM_FLOATCOM_MAXLENGTH = 2,
            CL_GLDATITEM_NEXTDIL_MAXLENGTH = 32,
            CL_GLDATITEM_FINALSTS_MAXLENGTH = 1,
            CL_GLDATITEM_EMG_MAXLENGTH = 1,
            CL_GLDATITEM_RCPTSTS_MAXLENGTH = 1,
            CL_GLDATITEM_TRUSTSTS_MAXLENGTH = 1,
            CL_GLDATITEM_TRUSTCD_MAXLENGTH = 2,
            CL_GLDATITEM_ITEMSTS_MAXLENGTH = 1,
            CL_GLDATITEM_ODRHOURS_MAXLENGTH = 1,
            CL_GLDATITEM_INSURANCE_MAXLENGTH = 1,
            CL_GLDATITEM_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLDATITEM_ADDCOMCD2_MAXLENGTH = 2,
            CL_GLDATITEM_ADDCOMFREE1_MAXLENGTH = 256,
            CL_GLDATITEM_ADDCOMFREE2_MAXLENGTH = 256,
            CL_GLDATITEM_CHKUNUSUAL_MAXLENGTH = 1,
            CL_GLDATITEM_UNUSUAL_MAXLENGTH = 128,
            CL_GLDATITEM_CHKSTD_MAXLENGTH = 1,
            CL_GLDATITEM_CHKWARN_MAXLENGTH = 1,
            CL_GLDATITEM_CHKPANIC_MAXLENGTH = 1,
            CL_GLDATITEM_CHKPAST_MAXLENGTH = 2,
            CL_GLDATITEM_CHKPAIR_MAXLENGTH = 1,
            CL_GLDATITEM_CHKZONE_MAXLENGTH = 1,
            CL_GLDATITEM_CHKZONEDETAIL_MAXLENGTH = 3,
            CL_GLDATITEM_CHKANA_MAXLENGTH = 1,
            CL_GLDATITEM_CHKREEXM_MAXLENGTH = 1,
            CL_GLDATITEM_CHKCLUSTER_MAXLENGTH = 1,
            CL_GLDATITEM_CHKEX_MAXLENGTH = 1,
            CL_GLDATITEM_CHKQC_MAXLENGTH = 1,
            CL_GLDATITEM_CHKQCMULTI_MAXLENGTH = 16,
            CL_GLDATITEM_ANACD_MAXLENGTH = 4,
            CL_GLDATITEM_ANASEQ_MAXLENGTH = 2,
            CL_GLDATITEM_ANAERRVIEW_MAXLENGTH = 4,
            CL_GLDATITEM_ANAERR_MAXLENGTH = 1024,
            CL_GLDATITEM_ANAMSG_MAXLENGTH = 2048,
            CL_GLDATITEM_LOADINFO1_MAXLENGTH = 128,
            CL_GLDATITEM_LOADINFO2_MAXLENGTH = 128,
            CL_GLDATITEM_SND_MAXLENGTH = 1
        }

        public CLDataGLDatItem() : base() { }
        public CLDataGLDatItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string KindCD { get { return DataBuffBase.GetStrValue("KindCD"); } set { DataBuffBase.SetFieldValue("KindCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string KindGrCD { get { return DataBuffBase.GetStrValue("KindGrCD"); } set { DataBuffBase.SetFieldValue("KindGrCD", value); } }
        public string SectionCD { get { return DataBuffBase.GetStrValue("SectionCD"); } set { DataBuffBase.SetFieldValue("SectionCD", value); } }
        public string FieldCD { get { return DataBuffBase.GetStrValue("FieldCD"); } set { DataBuffBase.SetFieldValue("FieldCD", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string OdrStyle { get { return DataBuffBase.GetStrValue("OdrStyle"); } set { DataBuffBase.SetFieldValue("OdrStyle", value); } }
        public string SetOdr { get { return DataBuffBase.GetStrValue("SetOdr"); } set { DataBuffBase.SetFieldValue("SetOdr", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string FloatCom { get { return DataBuffBase.GetStrValue("FloatCom"); } set { DataBuffBase.SetFieldValue("FloatCom", value); } }
        public decimal FloatRslt { get { return DataBuffBase.GetDecimalValue("FloatRslt"); } set { DataBuffBase.SetFieldValue("FloatRslt", value); } }
        public string NextDil { get { return DataBuffBase.GetStrValue("NextDil"); } set { DataBuffBase.SetFieldValue("NextDil", value); } }
        public string FinalSTS { get { return DataBuffBase.GetStrValue("FinalSTS"); } set { DataBuffBase.SetFieldValue("FinalSTS", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string RcptSTS { get { return DataBuffBase.GetStrValue("RcptSTS"); } set { DataBuffBase.SetFieldValue("RcptSTS", value); } }
        public string TrustSTS { get { return DataBuffBase.GetStrValue("TrustSTS"); } set { DataBuffBase.SetFieldValue("TrustSTS", value); } }
        public string TrustCD { get { return DataBuffBase.GetStrValue("TrustCD"); } set { DataBuffBase.SetFieldValue("TrustCD", value); } }
        public string ItemSTS { get { return DataBuffBase.GetStrValue("ItemSTS"); } set { DataBuffBase.SetFieldValue("ItemSTS", value); } }
        public string OdrHours { get { return DataBuffBase.GetStrValue("OdrHours"); } set { DataBuffBase.SetFieldValue("OdrHours", value); } }
        public string Insurance { get { return DataBuffBase.GetStrValue("Insurance"); } set { DataBuffBase.SetFieldValue("Insurance", value); } }
        public string AddComCD1 { get { return DataBuffBase.GetStrValue("AddComCD1"); } set { DataBuffBase.SetFieldValue("AddComCD1", value); } }
        public string AddComCD2 { get { return DataBuffBase.GetStrValue("AddComCD2"); } set { DataBuffBase.SetFieldValue("AddComCD2", value); } }
        public string AddComFree1 { get { return DataBuffBase.GetStrValue("AddComFree1"); } set { DataBuffBase.SetFieldValue("AddComFree1", value); } }
        public string AddComFree2 { get { return DataBuffBase.GetStrValue("AddComFree2"); } set { DataBuffBase.SetFieldValue("AddComFree2", value); } }
        public string ChkUnusual { get { return DataBuffBase.GetStrValue("ChkUnusual"); } set { DataBuffBase.SetFieldValue("ChkUnusual", value); } }
        public string Unusual { get { return DataBuffBase.GetStrValue("Unusual"); } set { DataBuffBase.SetFieldValue("Unusual", value); } }
        public string ChkStd { get { return DataBuffBase.GetStrValue("ChkStd"); } set { DataBuffBase.SetFieldValue("ChkStd", value); } }
        public string ChkWarn { get { return DataBuffBase.GetStrValue("ChkWarn"); } set { DataBuffBase.SetFieldValue("ChkWarn", value); } }
        public string ChkPanic { get { return DataBuffBase.GetStrValue("ChkPanic"); } set { DataBuffBase.SetFieldValue("ChkPanic", value); } }
        public string ChkPast { get { return DataBuffBase.GetStrValue("ChkPast"); } set { DataBuffBase.SetFieldValue("ChkPast", value); } }
        public string ChkPair { get { return DataBuffBase.GetStrValue("ChkPair"); } set { DataBuffBase.SetFieldValue("ChkPair", value); } }
        public string ChkZone { get { return DataBuffBase.GetStrValue("ChkZone"); } set { DataBuffBase.SetFieldValue("ChkZone", value); } }
        public string ChkZoneDetail { get { return DataBuffBase.GetStrValue("ChkZoneDetail"); } set { DataBuffBase.SetFieldValue("ChkZoneDetail", value); } }
        public string ChkAna { get { return DataBuffBase.GetStrValue("ChkAna"); } set { DataBuffBase.SetFieldValue("ChkAna", value); } }
        public string ChkReexm { get { return DataBuffBase.GetStrValue("ChkReexm"); } set { DataBuffBase.SetFieldValue("ChkReexm", value); } }
        public string ChkCluster { get { return DataBuffBase.GetStrValue("ChkCluster"); } set { DataBuffBase.SetFieldValue("ChkCluster", value); } }
        public string ChkEx { get { return DataBuffBase.GetStrValue("ChkEx"); } set { DataBuffBase.SetFieldValue("ChkEx", value); } }
        public string ChkQC { get { return DataBuffBase.GetStrValue("ChkQC"); } set { DataBuffBase.SetFieldValue("ChkQC", value); } }
        public string ChkQCMulti { get { return DataBuffBase.GetStrValue("ChkQCMulti"); } set { DataBuffBase.SetFieldValue("ChkQCMulti", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string AnaErrView { get { return DataBuffBase.GetStrValue("AnaErrView"); } set { DataBuffBase.SetFieldValue("AnaErrView", value); } }
        public string AnaErr { get { return DataBuffBase.GetStrValue("AnaErr"); } set { DataBuffBase.SetFieldValue("AnaErr", value); } }
        public string AnaMsg { get { return DataBuffBase.GetStrValue("AnaMsg"); } set { DataBuffBase.SetFieldValue("AnaMsg", value); } }
        public DateTime AssyDTTM { get { return DataBuffBase.GetDateTimeValue("AssyDTTM"); } set { DataBuffBase.SetFieldValue("AssyDTTM", value); } }
        public string LoadInfo1 { get { return DataBuffBase.GetStrValue("LoadInfo1"); } set { DataBuffBase.SetFieldValue("LoadInfo1", value); } }
        public string LoadInfo2 { get { return DataBuffBase.GetStrValue("LoadInfo2"); } set { DataBuffBase.SetFieldValue("LoadInfo2", value); } }
        public int ReexmSeq { get { return DataBuffBase.GetIntValue("ReexmSeq"); } set { DataBuffBase.SetFieldValue("ReexmSeq", value); } }
        public int ReexmCnt { get { return DataBuffBase.GetIntValue("ReexmCnt"); } set { DataBuffBase.SetFieldValue("ReexmCnt", value); } }
        public long PastSort { get { return DataBuffBase.GetLongValue("PastSort"); } set { DataBuffBase.SetFieldValue("PastSort", value); } }
        public DateTime InputDTTM { get { return DataBuffBase.GetDateTimeValue("InputDTTM"); } set { DataBuffBase.SetFieldValue("InputDTTM", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatItem : CLTableBase<CLDataGLDatItem>
    {
        public CLTableGLDatItem() : base() { }
        public CLTableGLDatItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
