// Stand-in for the LRP DB library's record of table GLWSSeq (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLWSSeq : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLWSSeq";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AssyDT = "AssyDT";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_WSSeq = "WSSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_RID = "RID";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_CarID = "CarID";
        public const string c_Column_RackID = "RackID";
        public const string c_Column_RackPos = "RackPos";
        public const string c_Column_LblSTS = "LblSTS";
        public const string c_Column_PrnSTS = "PrnSTS";
        public const string c_Column_PrnDTTM = "PrnDTTM";
        public const string c_Column_RsltSTS = "RsltSTS";
        public const string c_Column_DispArea = "DispArea";
        public const string c_Column_DispDT = "DispDT";
        public const string c_Column_DispSeq = "DispSeq";
        public const string c_Column_DispTyp = "DispTyp";
        public const string c_Column_AnaErr = "AnaErr";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_ReexmCnt = "ReexmCnt";
        public const string c_Column_Unusual = "Unusual";
        public const string c_Column_Valid = "Valid";
        public const string c_Column_FinalValid = "FinalValid";
        public const string c_Column_UserUp = "UserUp";
        public const string c_Column_QcErrStop = "QcErrStop";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLWSSEQ_ASSYDT_MAXLENGTH = 8,
            CL_GLWSSEQ_WSCD_MAXLENGTH = 4,
            CL_GLWSSEQ_CAN_MAXLENGTH = 1,
            CL_GLWSSEQ_SND_MAXLENGTH = 1,
            CL_GLWSSEQ_EMG_MAXLENGTH = 1,
            CL_GLWSSEQ_CARID_MAXLENGTH = 10,
            CL_GLWSSEQ_RACKID_MAXLENGTH = 10,
            CL_GLWSSEQ_RACKPOS_MAXLENGTH = 4,
            CL_GLWSSEQ_LBLSTS_MAXLENGTH = 1,
            CL_GLWSSEQ_PRNSTS_MAXLENGTH = 1,
            CL_GLWSSEQ_RSLTSTS_MAXLENGTH = 1,
            CL_GLWSSEQ_DISPAREA_MAXLENGTH = 4,
            CL_GLWSSEQ_DISPDT_MAXLENGTH = 8,
            CL_GLWSSEQ_DISPTYP_MAXLENGTH = 2,
            CL_GLWSSEQ_ANAERR_MAXLENGTH = 1,
            CL_GLWSSEQ_ANACD_MAXLENGTH = 4,
            CL_GLWSSEQ_ANASEQ_MAXLENGTH = 2,
            CL_GLWSSEQ_UNUSUAL_MAXLENGTH = 1,
            CL_GLWSSEQ_VALID_MAXLENGTH = 1,
            CL_GLWSSEQ_FINALVALID_MAXLENGTH = 1,
            CL_GLWSSEQ_USERUP_MAXLENGTH = 1,
            CL_GLWSSEQ_QCERRSTOP_MAXLENGTH = 1
        }

        public CLDataGLWSSeq() : base() { }
        public CLDataGLWSSeq(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AssyDT", "WSCD", "WSSeq" }; }

        public string AssyDT { get { return DataBuffBase.GetStrValue("AssyDT"); } set { DataBuffBase.SetFieldValue("AssyDT", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public int WSSeq { get { return DataBuffBase.GetIntValue("WSSeq"); } set { DataBuffBase.SetFieldValue("WSSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string CarID { get { return DataBuffBase.GetStrValue("CarID"); } set { DataBuffBase.SetFieldValue("CarID", value); } }
        public string RackID { get { return DataBuffBase.GetStrValue("RackID"); } set { DataBuffBase.SetFieldValue("RackID", value); } }
        public string RackPos { get { return DataBuffBase.GetStrValue("RackPos"); } set { DataBuffBase.SetFieldValue("RackPos", value); } }
        public string LblSTS { get { return DataBuffBase.GetStrValue("LblSTS"); } set { DataBuffBase.SetFieldValue("LblSTS", value); } }
        public string PrnSTS { get { return DataBuffBase.GetStrValue("PrnSTS"); } set { DataBuffBase.SetFieldValue("PrnSTS", value); } }
        public DateTime PrnDTTM { get { return DataBuffBase.GetDateTimeValue("PrnDTTM"); } set { DataBuffBase.SetFieldValue("PrnDTTM", value); } }
        public string RsltSTS { get { return DataBuffBase.GetStrValue("RsltSTS"); } set { DataBuffBase.SetFieldValue("RsltSTS", value); } }
        public string DispArea { get { return DataBuffBase.GetStrValue("DispArea"); } set { DataBuffBase.SetFieldValue("DispArea", value); } }
        public string DispDT { get { return DataBuffBase.GetStrValue("DispDT"); } set { DataBuffBase.SetFieldValue("DispDT", value); } }
        public int DispSeq { get { return DataBuffBase.GetIntValue("DispSeq"); } set { DataBuffBase.SetFieldValue("DispSeq", value); } }
        public string DispTyp { get { return DataBuffBase.GetStrValue("DispTyp"); } set { DataBuffBase.SetFieldValue("DispTyp", value); } }
        public string AnaErr { get { return DataBuffBase.GetStrValue("AnaErr"); } set { DataBuffBase.SetFieldValue("AnaErr", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public int ReexmCnt { get { return DataBuffBase.GetIntValue("ReexmCnt"); } set { DataBuffBase.SetFieldValue("ReexmCnt", value); } }
        public string Unusual { get { return DataBuffBase.GetStrValue("Unusual"); } set { DataBuffBase.SetFieldValue("Unusual", value); } }
        public string Valid { get { return DataBuffBase.GetStrValue("Valid"); } set { DataBuffBase.SetFieldValue("Valid", value); } }
        public string FinalValid { get { return DataBuffBase.GetStrValue("FinalValid"); } set { DataBuffBase.SetFieldValue("FinalValid", value); } }
        public string UserUp { get { return DataBuffBase.GetStrValue("UserUp"); } set { DataBuffBase.SetFieldValue("UserUp", value); } }
        public string QcErrStop { get { return DataBuffBase.GetStrValue("QcErrStop"); } set { DataBuffBase.SetFieldValue("QcErrStop", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLWSSeq : CLTableBase<CLDataGLWSSeq>
    {
        public CLTableGLWSSeq() : base() { }
        public CLTableGLWSSeq(CLAPFDB apfdb) : base(apfdb) { }
    }
}
