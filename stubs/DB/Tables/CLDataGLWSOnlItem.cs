// Stand-in for the LRP DB library's record of table GLWSOnlItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLWSOnlItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLWSOnlItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_ReexmSeq = "ReexmSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_OnlSeq = "OnlSeq";
        public const string c_Column_AddComCD1 = "AddComCD1";
        public const string c_Column_AddComCD2 = "AddComCD2";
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
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_AnaErrView = "AnaErrView";
        public const string c_Column_AnaErr = "AnaErr";
        public const string c_Column_AnaMsg = "AnaMsg";
        public const string c_Column_AssyDTTM = "AssyDTTM";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_RsltCD = "RsltCD";
        public const string c_Column_FloatCom = "FloatCom";
        public const string c_Column_FloatRslt = "FloatRslt";
        public const string c_Column_ValidChk = "ValidChk";
        public const string c_Column_ValidChkDTTM = "ValidChkDTTM";
        public const string c_Column_ValidQCReal = "ValidQCReal";
        public const string c_Column_ValidQCRealDTTM = "ValidQCRealDTTM";
        public const string c_Column_ValidStaff = "ValidStaff";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLWSONLITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLWSONLITEM_CAN_MAXLENGTH = 1,
            CL_GLWSONLITEM_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLWSONLITEM_ADDCOMCD2_MAXLENGTH = 2,
            CL_GLWSONLITEM_CHKSTD_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKWARN_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKPANIC_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKPAST_MAXLENGTH = 2,
            CL_GLWSONLITEM_CHKPAIR_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKZONE_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKZONEDETAIL_MAXLENGTH = 3,
            CL_GLWSONLITEM_CHKANA_MAXLENGTH = 128,
            CL_GLWSONLITEM_CHKREEXM_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKCLUSTER_MAXLENGTH = 1,
            CL_GLWSONLITEM_CHKEX_MAXLENGTH = 128,
            CL_GLWSONLITEM_ANACD_MAXLENGTH = 4,
            CL_GLWSONLITEM_ANASEQ_MAXLENGTH = 2,
            CL_GLWSONLITEM_ANAERRVIEW_MAXLENGTH = 4,
            CL_GLWSONLITEM_ANAERR_MAXLENGTH = 1024,
            CL_GLWSONLITEM_ANAMSG_MAXLENGTH = 2048,
            CL_GLWSONLITEM_RSLT_MAXLENGTH = 512,
            CL_GLWSONLITEM_FLOATCOM_MAXLENGTH = 2,
            CL_GLWSONLITEM_VALIDCHK_MAXLENGTH = 1,
            CL_GLWSONLITEM_VALIDQCREAL_MAXLENGTH = 1,
            CL_GLWSONLITEM_VALIDSTAFF_MAXLENGTH = 1,
            CL_GLWSONLITEM_WSCD_MAXLENGTH = 4
        }

        public CLDataGLWSOnlItem() : base() { }
        public CLDataGLWSOnlItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD", "ReexmSeq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int ReexmSeq { get { return DataBuffBase.GetIntValue("ReexmSeq"); } set { DataBuffBase.SetFieldValue("ReexmSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int OnlSeq { get { return DataBuffBase.GetIntValue("OnlSeq"); } set { DataBuffBase.SetFieldValue("OnlSeq", value); } }
        public string AddComCD1 { get { return DataBuffBase.GetStrValue("AddComCD1"); } set { DataBuffBase.SetFieldValue("AddComCD1", value); } }
        public string AddComCD2 { get { return DataBuffBase.GetStrValue("AddComCD2"); } set { DataBuffBase.SetFieldValue("AddComCD2", value); } }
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
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string AnaErrView { get { return DataBuffBase.GetStrValue("AnaErrView"); } set { DataBuffBase.SetFieldValue("AnaErrView", value); } }
        public string AnaErr { get { return DataBuffBase.GetStrValue("AnaErr"); } set { DataBuffBase.SetFieldValue("AnaErr", value); } }
        public string AnaMsg { get { return DataBuffBase.GetStrValue("AnaMsg"); } set { DataBuffBase.SetFieldValue("AnaMsg", value); } }
        public DateTime AssyDTTM { get { return DataBuffBase.GetDateTimeValue("AssyDTTM"); } set { DataBuffBase.SetFieldValue("AssyDTTM", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public int RsltCD { get { return DataBuffBase.GetIntValue("RsltCD"); } set { DataBuffBase.SetFieldValue("RsltCD", value); } }
        public string FloatCom { get { return DataBuffBase.GetStrValue("FloatCom"); } set { DataBuffBase.SetFieldValue("FloatCom", value); } }
        public decimal FloatRslt { get { return DataBuffBase.GetDecimalValue("FloatRslt"); } set { DataBuffBase.SetFieldValue("FloatRslt", value); } }
        public string ValidChk { get { return DataBuffBase.GetStrValue("ValidChk"); } set { DataBuffBase.SetFieldValue("ValidChk", value); } }
        public DateTime ValidChkDTTM { get { return DataBuffBase.GetDateTimeValue("ValidChkDTTM"); } set { DataBuffBase.SetFieldValue("ValidChkDTTM", value); } }
        public string ValidQCReal { get { return DataBuffBase.GetStrValue("ValidQCReal"); } set { DataBuffBase.SetFieldValue("ValidQCReal", value); } }
        public DateTime ValidQCRealDTTM { get { return DataBuffBase.GetDateTimeValue("ValidQCRealDTTM"); } set { DataBuffBase.SetFieldValue("ValidQCRealDTTM", value); } }
        public string ValidStaff { get { return DataBuffBase.GetStrValue("ValidStaff"); } set { DataBuffBase.SetFieldValue("ValidStaff", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLWSOnlItem : CLTableBase<CLDataGLWSOnlItem>
    {
        public CLTableGLWSOnlItem() : base() { }
        public CLTableGLWSOnlItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
