// Stand-in for the LRP DB library's record of table GLOnlRawDat (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLOnlRawDat : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLOnlRawDat";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_RcvDT = "RcvDT";
        public const string c_Column_RcvSeq = "RcvSeq";
        public const string c_Column_RecSeq = "RecSeq";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_KindCD = "KindCD";
        public const string c_Column_ItemAddFlg = "ItemAddFlg";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_RsltFlg = "RsltFlg";
        public const string c_Column_AddComCD1Flg = "AddComCD1Flg";
        public const string c_Column_AddComCD2Flg = "AddComCD2Flg";
        public const string c_Column_UnusualFlg = "UnusualFlg";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_Unit = "Unit";
        public const string c_Column_AnaErr = "AnaErr";
        public const string c_Column_AnaMsg = "AnaMsg";
        public const string c_Column_AddComCD1 = "AddComCD1";
        public const string c_Column_AddComCD2 = "AddComCD2";
        public const string c_Column_WaveLen = "WaveLen";
        public const string c_Column_WaveRslt = "WaveRslt";
        public const string c_Column_FreeArea = "FreeArea";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLONLRAWDAT_ANACD_MAXLENGTH = 4,
            CL_GLONLRAWDAT_ANASEQ_MAXLENGTH = 2,
            CL_GLONLRAWDAT_RCVDT_MAXLENGTH = 8,
            CL_GLONLRAWDAT_ITEMCD_MAXLENGTH = 6,
            CL_GLONLRAWDAT_KINDCD_MAXLENGTH = 3,
            CL_GLONLRAWDAT_ITEMADDFLG_MAXLENGTH = 1,
            CL_GLONLRAWDAT_EMG_MAXLENGTH = 1,
            CL_GLONLRAWDAT_RSLTFLG_MAXLENGTH = 1,
            CL_GLONLRAWDAT_ADDCOMCD1FLG_MAXLENGTH = 1,
            CL_GLONLRAWDAT_ADDCOMCD2FLG_MAXLENGTH = 1,
            CL_GLONLRAWDAT_UNUSUALFLG_MAXLENGTH = 1,
            CL_GLONLRAWDAT_RSLT_MAXLENGTH = 256,
            CL_GLONLRAWDAT_UNIT_MAXLENGTH = 32,
            CL_GLONLRAWDAT_ANAERR_MAXLENGTH = 1024,
            CL_GLONLRAWDAT_ANAMSG_MAXLENGTH = 2048,
            CL_GLONLRAWDAT_ADDCOMCD1_MAXLENGTH = 2,
            CL_GLONLRAWDAT_ADDCOMCD2_MAXLENGTH = 2,
            CL_GLONLRAWDAT_FREEAREA_MAXLENGTH = 512
        }

        public CLDataGLOnlRawDat() : base() { }
        public CLDataGLOnlRawDat(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "RcvDT", "RcvSeq", "RecSeq" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string RcvDT { get { return DataBuffBase.GetStrValue("RcvDT"); } set { DataBuffBase.SetFieldValue("RcvDT", value); } }
        public int RcvSeq { get { return DataBuffBase.GetIntValue("RcvSeq"); } set { DataBuffBase.SetFieldValue("RcvSeq", value); } }
        public int RecSeq { get { return DataBuffBase.GetIntValue("RecSeq"); } set { DataBuffBase.SetFieldValue("RecSeq", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string KindCD { get { return DataBuffBase.GetStrValue("KindCD"); } set { DataBuffBase.SetFieldValue("KindCD", value); } }
        public string ItemAddFlg { get { return DataBuffBase.GetStrValue("ItemAddFlg"); } set { DataBuffBase.SetFieldValue("ItemAddFlg", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string RsltFlg { get { return DataBuffBase.GetStrValue("RsltFlg"); } set { DataBuffBase.SetFieldValue("RsltFlg", value); } }
        public string AddComCD1Flg { get { return DataBuffBase.GetStrValue("AddComCD1Flg"); } set { DataBuffBase.SetFieldValue("AddComCD1Flg", value); } }
        public string AddComCD2Flg { get { return DataBuffBase.GetStrValue("AddComCD2Flg"); } set { DataBuffBase.SetFieldValue("AddComCD2Flg", value); } }
        public string UnusualFlg { get { return DataBuffBase.GetStrValue("UnusualFlg"); } set { DataBuffBase.SetFieldValue("UnusualFlg", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string Unit { get { return DataBuffBase.GetStrValue("Unit"); } set { DataBuffBase.SetFieldValue("Unit", value); } }
        public string AnaErr { get { return DataBuffBase.GetStrValue("AnaErr"); } set { DataBuffBase.SetFieldValue("AnaErr", value); } }
        public string AnaMsg { get { return DataBuffBase.GetStrValue("AnaMsg"); } set { DataBuffBase.SetFieldValue("AnaMsg", value); } }
        public string AddComCD1 { get { return DataBuffBase.GetStrValue("AddComCD1"); } set { DataBuffBase.SetFieldValue("AddComCD1", value); } }
        public string AddComCD2 { get { return DataBuffBase.GetStrValue("AddComCD2"); } set { DataBuffBase.SetFieldValue("AddComCD2", value); } }
        public int WaveLen { get { return DataBuffBase.GetIntValue("WaveLen"); } set { DataBuffBase.SetFieldValue("WaveLen", value); } }
        public byte[] WaveRslt { get { return DataBuffBase.GetBytesValue("WaveRslt"); } set { DataBuffBase.SetFieldValue("WaveRslt", value); } }
        public string FreeArea { get { return DataBuffBase.GetStrValue("FreeArea"); } set { DataBuffBase.SetFieldValue("FreeArea", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLOnlRawDat : CLTableBase<CLDataGLOnlRawDat>
    {
        public CLTableGLOnlRawDat() : base() { }
        public CLTableGLOnlRawDat(CLAPFDB apfdb) : base(apfdb) { }
    }
}
