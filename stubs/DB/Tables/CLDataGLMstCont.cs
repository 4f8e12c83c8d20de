// Stand-in for the LRP DB library's record of table GLMstCont (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstCont : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstCont";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_ContANM = "ContANM";
        public const string c_Column_ContPNM = "ContPNM";
        public const string c_Column_ContFNM = "ContFNM";
        public const string c_Column_ContStyle = "ContStyle";
        public const string c_Column_ContTyp = "ContTyp";
        public const string c_Column_ContGrCD = "ContGrCD";
        public const string c_Column_LblFmtTyp = "LblFmtTyp";
        public const string c_Column_ContTopics = "ContTopics";
        public const string c_Column_CapCol = "CapCol";
        public const string c_Column_DefArr = "DefArr";
        public const string c_Column_Cap = "Cap";
        public const string c_Column_Rot = "Rot";
        public const string c_Column_LblOutputCnt = "LblOutputCnt";
        public const string c_Column_LblCntMax = "LblCntMax";
        public const string c_Column_NextLblOutFlg = "NextLblOutFlg";
        public const string c_Column_LblRef = "LblRef";
        public const string c_Column_ListOutFlg = "ListOutFlg";
        public const string c_Column_LblCom = "LblCom";
        public const string c_Column_VolCalTyp = "VolCalTyp";
        public const string c_Column_MaxVol = "MaxVol";
        public const string c_Column_MinVol = "MinVol";
        public const string c_Column_DeadVol = "DeadVol";
        public const string c_Column_Deci = "Deci";
        public const string c_Column_HisSnd = "HisSnd";
        public const string c_Column_AnaContID = "AnaContID";
        public const string c_Column_AnaIDAssign = "AnaIDAssign";
        public const string c_Column_DispCD = "DispCD";
        public const string c_Column_DispEmgCD = "DispEmgCD";
        public const string c_Column_DispStrageCD = "DispStrageCD";
        public const string c_Column_ImageURL = "ImageURL";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTCONT_CONTCD_MAXLENGTH = 3,
            CL_GLMSTCONT_STARTDT_MAXLENGTH = 8,
            CL_GLMSTCONT_ENDDT_MAXLENGTH = 8,
            CL_GLMSTCONT_CAN_MAXLENGTH = 1,
            CL_GLMSTCONT_CONTANM_MAXLENGTH = 16,
            CL_GLMSTCONT_CONTPNM_MAXLENGTH = 32,
            CL_GLMSTCONT_CONTFNM_MAXLENGTH = 64,
            CL_GLMSTCONT_CONTSTYLE_MAXLENGTH = 1,
            CL_GLMSTCONT_CONTTYP_MAXLENGTH = 1,
            CL_GLMSTCONT_CONTGRCD_MAXLENGTH = 3,
            CL_GLMSTCONT_LBLFMTTYP_MAXLENGTH = 1,
            CL_GLMSTCONT_CONTTOPICS_MAXLENGTH = 64,
            CL_GLMSTCONT_CAPCOL_MAXLENGTH = 10,
            CL_GLMSTCONT_DEFARR_MAXLENGTH = 1,
            CL_GLMSTCONT_CAP_MAXLENGTH = 1,
            CL_GLMSTCONT_ROT_MAXLENGTH = 1,
            CL_GLMSTCONT_NEXTLBLOUTFLG_MAXLENGTH = 1,
            CL_GLMSTCONT_LBLREF_MAXLENGTH = 20,
            CL_GLMSTCONT_LISTOUTFLG_MAXLENGTH = 1,
            CL_GLMSTCONT_LBLCOM_MAXLENGTH = 20,
            CL_GLMSTCONT_VOLCALTYP_MAXLENGTH = 1,
            CL_GLMSTCONT_HISSND_MAXLENGTH = 1,
            CL_GLMSTCONT_ANACONTID_MAXLENGTH = 10,
            CL_GLMSTCONT_ANAIDASSIGN_MAXLENGTH = 32,
            CL_GLMSTCONT_DISPCD_MAXLENGTH = 10,
            CL_GLMSTCONT_DISPEMGCD_MAXLENGTH = 10,
            CL_GLMSTCONT_DISPSTRAGECD_MAXLENGTH = 10,
            CL_GLMSTCONT_IMAGEURL_MAXLENGTH = 128
        }

        public CLDataGLMstCont() : base() { }
        public CLDataGLMstCont(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ContCD", "StartDT" }; }

        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ContANM { get { return DataBuffBase.GetStrValue("ContANM"); } set { DataBuffBase.SetFieldValue("ContANM", value); } }
        public string ContPNM { get { return DataBuffBase.GetStrValue("ContPNM"); } set { DataBuffBase.SetFieldValue("ContPNM", value); } }
        public string ContFNM { get { return DataBuffBase.GetStrValue("ContFNM"); } set { DataBuffBase.SetFieldValue("ContFNM", value); } }
        public string ContStyle { get { return DataBuffBase.GetStrValue("ContStyle"); } set { DataBuffBase.SetFieldValue("ContStyle", value); } }
        public string ContTyp { get { return DataBuffBase.GetStrValue("ContTyp"); } set { DataBuffBase.SetFieldValue("ContTyp", value); } }
        public string ContGrCD { get { return DataBuffBase.GetStrValue("ContGrCD"); } set { DataBuffBase.SetFieldValue("ContGrCD", value); } }
        public string LblFmtTyp { get { return DataBuffBase.GetStrValue("LblFmtTyp"); } set { DataBuffBase.SetFieldValue("LblFmtTyp", value); } }
        public string ContTopics { get { return DataBuffBase.GetStrValue("ContTopics"); } set { DataBuffBase.SetFieldValue("ContTopics", value); } }
        public string CapCol { get { return DataBuffBase.GetStrValue("CapCol"); } set { DataBuffBase.SetFieldValue("CapCol", value); } }
        public string DefArr { get { return DataBuffBase.GetStrValue("DefArr"); } set { DataBuffBase.SetFieldValue("DefArr", value); } }
        public string Cap { get { return DataBuffBase.GetStrValue("Cap"); } set { DataBuffBase.SetFieldValue("Cap", value); } }
        public string Rot { get { return DataBuffBase.GetStrValue("Rot"); } set { DataBuffBase.SetFieldValue("Rot", value); } }
        public int LblOutputCnt { get { return DataBuffBase.GetIntValue("LblOutputCnt"); } set { DataBuffBase.SetFieldValue("LblOutputCnt", value); } }
        public int LblCntMax { get { return DataBuffBase.GetIntValue("LblCntMax"); } set { DataBuffBase.SetFieldValue("LblCntMax", value); } }
        public string NextLblOutFlg { get { return DataBuffBase.GetStrValue("NextLblOutFlg"); } set { DataBuffBase.SetFieldValue("NextLblOutFlg", value); } }
        public string LblRef { get { return DataBuffBase.GetStrValue("LblRef"); } set { DataBuffBase.SetFieldValue("LblRef", value); } }
        public string ListOutFlg { get { return DataBuffBase.GetStrValue("ListOutFlg"); } set { DataBuffBase.SetFieldValue("ListOutFlg", value); } }
        public string LblCom { get { return DataBuffBase.GetStrValue("LblCom"); } set { DataBuffBase.SetFieldValue("LblCom", value); } }
        public string VolCalTyp { get { return DataBuffBase.GetStrValue("VolCalTyp"); } set { DataBuffBase.SetFieldValue("VolCalTyp", value); } }
        public decimal MaxVol { get { return DataBuffBase.GetDecimalValue("MaxVol"); } set { DataBuffBase.SetFieldValue("MaxVol", value); } }
        public decimal MinVol { get { return DataBuffBase.GetDecimalValue("MinVol"); } set { DataBuffBase.SetFieldValue("MinVol", value); } }
        public decimal DeadVol { get { return DataBuffBase.GetDecimalValue("DeadVol"); } set { DataBuffBase.SetFieldValue("DeadVol", value); } }
        public int Deci { get { return DataBuffBase.GetIntValue("Deci"); } set { DataBuffBase.SetFieldValue("Deci", value); } }
        public string HisSnd { get { return DataBuffBase.GetStrValue("HisSnd"); } set { DataBuffBase.SetFieldValue("HisSnd", value); } }
        public string AnaContID { get { return DataBuffBase.GetStrValue("AnaContID"); } set { DataBuffBase.SetFieldValue("AnaContID", value); } }
        public string AnaIDAssign { get { return DataBuffBase.GetStrValue("AnaIDAssign"); } set { DataBuffBase.SetFieldValue("AnaIDAssign", value); } }
        public string DispCD { get { return DataBuffBase.GetStrValue("DispCD"); } set { DataBuffBase.SetFieldValue("DispCD", value); } }
        public string DispEmgCD { get { return DataBuffBase.GetStrValue("DispEmgCD"); } set { DataBuffBase.SetFieldValue("DispEmgCD", value); } }
        public string DispStrageCD { get { return DataBuffBase.GetStrValue("DispStrageCD"); } set { DataBuffBase.SetFieldValue("DispStrageCD", value); } }
        public string ImageURL { get { return DataBuffBase.GetStrValue("ImageURL"); } set { DataBuffBase.SetFieldValue("ImageURL", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstCont : CLTableBase<CLDataGLMstCont>
    {
        public CLTableGLMstCont() : base() { }
        public CLTableGLMstCont(CLAPFDB apfdb) : base(apfdb) { }
    }
}
