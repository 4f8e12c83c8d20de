// Stand-in for the LRP DB library's record of table GLOnlRaw (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLOnlRaw : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLOnlRaw";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_RcvDT = "RcvDT";
        public const string c_Column_RcvSeq = "RcvSeq";
        public const string c_Column_RcvDTTM = "RcvDTTM";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_MatFlg = "MatFlg";
        public const string c_Column_MatDTTM = "MatDTTM";
        public const string c_Column_MatTyp = "MatTyp";
        public const string c_Column_AssyDT = "AssyDT";
        public const string c_Column_WSSeq = "WSSeq";
        public const string c_Column_SeqSeq = "SeqSeq";
        public const string c_Column_AnaDT = "AnaDT";
        public const string c_Column_AnaNO = "AnaNO";
        public const string c_Column_SID = "SID";
        public const string c_Column_RID = "RID";
        public const string c_Column_RDTYMD = "RDTYMD";
        public const string c_Column_RNO = "RNO";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_RackID = "RackID";
        public const string c_Column_RackPos = "RackPos";
        public const string c_Column_KeyAddInf = "KeyAddInf";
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
            CL_GLONLRAW_ANACD_MAXLENGTH = 4,
            CL_GLONLRAW_ANASEQ_MAXLENGTH = 2,
            CL_GLONLRAW_RCVDT_MAXLENGTH = 8,
            CL_GLONLRAW_WSCD_MAXLENGTH = 4,
            CL_GLONLRAW_MATFLG_MAXLENGTH = 1,
            CL_GLONLRAW_MATTYP_MAXLENGTH = 1,
            CL_GLONLRAW_ASSYDT_MAXLENGTH = 8,
            CL_GLONLRAW_ANADT_MAXLENGTH = 8,
            CL_GLONLRAW_SID_MAXLENGTH = 64,
            CL_GLONLRAW_RDTYMD_MAXLENGTH = 8,
            CL_GLONLRAW_CONTCD_MAXLENGTH = 3,
            CL_GLONLRAW_RACKID_MAXLENGTH = 10,
            CL_GLONLRAW_RACKPOS_MAXLENGTH = 4,
            CL_GLONLRAW_KEYADDINF_MAXLENGTH = 32,
            CL_GLONLRAW_FREEAREA_MAXLENGTH = 512
        }

        public CLDataGLOnlRaw() : base() { }
        public CLDataGLOnlRaw(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AnaCD", "AnaSeq", "RcvDT", "RcvSeq" }; }

        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string RcvDT { get { return DataBuffBase.GetStrValue("RcvDT"); } set { DataBuffBase.SetFieldValue("RcvDT", value); } }
        public int RcvSeq { get { return DataBuffBase.GetIntValue("RcvSeq"); } set { DataBuffBase.SetFieldValue("RcvSeq", value); } }
        public DateTime RcvDTTM { get { return DataBuffBase.GetDateTimeValue("RcvDTTM"); } set { DataBuffBase.SetFieldValue("RcvDTTM", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string MatFlg { get { return DataBuffBase.GetStrValue("MatFlg"); } set { DataBuffBase.SetFieldValue("MatFlg", value); } }
        public DateTime MatDTTM { get { return DataBuffBase.GetDateTimeValue("MatDTTM"); } set { DataBuffBase.SetFieldValue("MatDTTM", value); } }
        public string MatTyp { get { return DataBuffBase.GetStrValue("MatTyp"); } set { DataBuffBase.SetFieldValue("MatTyp", value); } }
        public string AssyDT { get { return DataBuffBase.GetStrValue("AssyDT"); } set { DataBuffBase.SetFieldValue("AssyDT", value); } }
        public int WSSeq { get { return DataBuffBase.GetIntValue("WSSeq"); } set { DataBuffBase.SetFieldValue("WSSeq", value); } }
        public int SeqSeq { get { return DataBuffBase.GetIntValue("SeqSeq"); } set { DataBuffBase.SetFieldValue("SeqSeq", value); } }
        public string AnaDT { get { return DataBuffBase.GetStrValue("AnaDT"); } set { DataBuffBase.SetFieldValue("AnaDT", value); } }
        public int AnaNO { get { return DataBuffBase.GetIntValue("AnaNO"); } set { DataBuffBase.SetFieldValue("AnaNO", value); } }
        public string SID { get { return DataBuffBase.GetStrValue("SID"); } set { DataBuffBase.SetFieldValue("SID", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string RDTYMD { get { return DataBuffBase.GetStrValue("RDTYMD"); } set { DataBuffBase.SetFieldValue("RDTYMD", value); } }
        public int RNO { get { return DataBuffBase.GetIntValue("RNO"); } set { DataBuffBase.SetFieldValue("RNO", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string RackID { get { return DataBuffBase.GetStrValue("RackID"); } set { DataBuffBase.SetFieldValue("RackID", value); } }
        public string RackPos { get { return DataBuffBase.GetStrValue("RackPos"); } set { DataBuffBase.SetFieldValue("RackPos", value); } }
        public string KeyAddInf { get { return DataBuffBase.GetStrValue("KeyAddInf"); } set { DataBuffBase.SetFieldValue("KeyAddInf", value); } }
        public string FreeArea { get { return DataBuffBase.GetStrValue("FreeArea"); } set { DataBuffBase.SetFieldValue("FreeArea", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLOnlRaw : CLTableBase<CLDataGLOnlRaw>
    {
        public CLTableGLOnlRaw() : base() { }
        public CLTableGLOnlRaw(CLAPFDB apfdb) : base(apfdb) { }
    }
}
