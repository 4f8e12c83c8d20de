// Stand-in for the LRP DB library's record of table GLOnlErr (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLOnlErr : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLOnlErr";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ID = "ID";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_OnlErrDTTM = "OnlErrDTTM";
        public const string c_Column_ErrTyp = "ErrTyp";
        public const string c_Column_ErrKey = "ErrKey";
        public const string c_Column_ErrLv = "ErrLv";
        public const string c_Column_MatKey = "MatKey";
        public const string c_Column_Confflg = "Confflg";
        public const string c_Column_ConfPC = "ConfPC";
        public const string c_Column_ConfStaff = "ConfStaff";
        public const string c_Column_MatFlg = "MatFlg";
        public const string c_Column_MatPC = "MatPC";
        public const string c_Column_MatStaff = "MatStaff";
        public const string c_Column_RcvDT = "RcvDT";
        public const string c_Column_RcvSeq = "RcvSeq";
        public const string c_Column_Msg = "Msg";
        public const string c_Column_KeyAddInf = "KeyAddInf";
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
            CL_GLONLERR_WSCD_MAXLENGTH = 4,
            CL_GLONLERR_ANACD_MAXLENGTH = 4,
            CL_GLONLERR_ANASEQ_MAXLENGTH = 2,
            CL_GLONLERR_ERRTYP_MAXLENGTH = 1,
            CL_GLONLERR_ERRKEY_MAXLENGTH = 64,
            CL_GLONLERR_ERRLV_MAXLENGTH = 1,
            CL_GLONLERR_MATKEY_MAXLENGTH = 64,
            CL_GLONLERR_CONFFLG_MAXLENGTH = 1,
            CL_GLONLERR_MATFLG_MAXLENGTH = 1,
            CL_GLONLERR_RCVDT_MAXLENGTH = 8,
            CL_GLONLERR_MSG_MAXLENGTH = 256,
            CL_GLONLERR_KEYADDINF_MAXLENGTH = 32,
            CL_GLONLERR_SND_MAXLENGTH = 1
        }

        public CLDataGLOnlErr() : base() { }
        public CLDataGLOnlErr(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ID" }; }

        public int ID { get { return DataBuffBase.GetIntValue("ID"); } set { DataBuffBase.SetFieldValue("ID", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public DateTime OnlErrDTTM { get { return DataBuffBase.GetDateTimeValue("OnlErrDTTM"); } set { DataBuffBase.SetFieldValue("OnlErrDTTM", value); } }
        public string ErrTyp { get { return DataBuffBase.GetStrValue("ErrTyp"); } set { DataBuffBase.SetFieldValue("ErrTyp", value); } }
        public string ErrKey { get { return DataBuffBase.GetStrValue("ErrKey"); } set { DataBuffBase.SetFieldValue("ErrKey", value); } }
        public string ErrLv { get { return DataBuffBase.GetStrValue("ErrLv"); } set { DataBuffBase.SetFieldValue("ErrLv", value); } }
        public string MatKey { get { return DataBuffBase.GetStrValue("MatKey"); } set { DataBuffBase.SetFieldValue("MatKey", value); } }
        public string Confflg { get { return DataBuffBase.GetStrValue("Confflg"); } set { DataBuffBase.SetFieldValue("Confflg", value); } }
        public int ConfPC { get { return DataBuffBase.GetIntValue("ConfPC"); } set { DataBuffBase.SetFieldValue("ConfPC", value); } }
        public int ConfStaff { get { return DataBuffBase.GetIntValue("ConfStaff"); } set { DataBuffBase.SetFieldValue("ConfStaff", value); } }
        public string MatFlg { get { return DataBuffBase.GetStrValue("MatFlg"); } set { DataBuffBase.SetFieldValue("MatFlg", value); } }
        public int MatPC { get { return DataBuffBase.GetIntValue("MatPC"); } set { DataBuffBase.SetFieldValue("MatPC", value); } }
        public int MatStaff { get { return DataBuffBase.GetIntValue("MatStaff"); } set { DataBuffBase.SetFieldValue("MatStaff", value); } }
        public string RcvDT { get { return DataBuffBase.GetStrValue("RcvDT"); } set { DataBuffBase.SetFieldValue("RcvDT", value); } }
        public int RcvSeq { get { return DataBuffBase.GetIntValue("RcvSeq"); } set { DataBuffBase.SetFieldValue("RcvSeq", value); } }
        public string Msg { get { return DataBuffBase.GetStrValue("Msg"); } set { DataBuffBase.SetFieldValue("Msg", value); } }
        public string KeyAddInf { get { return DataBuffBase.GetStrValue("KeyAddInf"); } set { DataBuffBase.SetFieldValue("KeyAddInf", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLOnlErr : CLTableBase<CLDataGLOnlErr>
    {
        public CLTableGLOnlErr() : base() { }
        public CLTableGLOnlErr(CLAPFDB apfdb) : base(apfdb) { }
    }
}
