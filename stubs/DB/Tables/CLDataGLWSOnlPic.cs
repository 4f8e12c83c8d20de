// Stand-in for the LRP DB library's record of table GLWSOnlPic (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLWSOnlPic : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLWSOnlPic";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_ReexmSeq = "ReexmSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_OnlSeq = "OnlSeq";
        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_FileExt = "FileExt";
        public const string c_Column_ImgFilePath = "ImgFilePath";
        public const string c_Column_Com1 = "Com1";
        public const string c_Column_Com2 = "Com2";
        public const string c_Column_Com3 = "Com3";
        public const string c_Column_Com4 = "Com4";
        public const string c_Column_Com5 = "Com5";
        public const string c_Column_Com6 = "Com6";
        public const string c_Column_Rep = "Rep";
        public const string c_Column_Strage = "Strage";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLWSONLPIC_ITEMCD_MAXLENGTH = 6,
            CL_GLWSONLPIC_CAN_MAXLENGTH = 1,
            CL_GLWSONLPIC_WSCD_MAXLENGTH = 4,
            CL_GLWSONLPIC_FILEEXT_MAXLENGTH = 16,
            CL_GLWSONLPIC_IMGFILEPATH_MAXLENGTH = 256,
            CL_GLWSONLPIC_COM1_MAXLENGTH = 256,
            CL_GLWSONLPIC_COM2_MAXLENGTH = 256,
            CL_GLWSONLPIC_COM3_MAXLENGTH = 256,
            CL_GLWSONLPIC_COM4_MAXLENGTH = 256,
            CL_GLWSONLPIC_COM5_MAXLENGTH = 256,
            CL_GLWSONLPIC_COM6_MAXLENGTH = 256,
            CL_GLWSONLPIC_REP_MAXLENGTH = 1,
            CL_GLWSONLPIC_STRAGE_MAXLENGTH = 1
        }

        public CLDataGLWSOnlPic() : base() { }
        public CLDataGLWSOnlPic(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ItemCD", "Seq", "ReexmSeq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public int ReexmSeq { get { return DataBuffBase.GetIntValue("ReexmSeq"); } set { DataBuffBase.SetFieldValue("ReexmSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int OnlSeq { get { return DataBuffBase.GetIntValue("OnlSeq"); } set { DataBuffBase.SetFieldValue("OnlSeq", value); } }
        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string FileExt { get { return DataBuffBase.GetStrValue("FileExt"); } set { DataBuffBase.SetFieldValue("FileExt", value); } }
        public string ImgFilePath { get { return DataBuffBase.GetStrValue("ImgFilePath"); } set { DataBuffBase.SetFieldValue("ImgFilePath", value); } }
        public string Com1 { get { return DataBuffBase.GetStrValue("Com1"); } set { DataBuffBase.SetFieldValue("Com1", value); } }
        public string Com2 { get { return DataBuffBase.GetStrValue("Com2"); } set { DataBuffBase.SetFieldValue("Com2", value); } }
        public string Com3 { get { return DataBuffBase.GetStrValue("Com3"); } set { DataBuffBase.SetFieldValue("Com3", value); } }
        public string Com4 { get { return DataBuffBase.GetStrValue("Com4"); } set { DataBuffBase.SetFieldValue("Com4", value); } }
        public string Com5 { get { return DataBuffBase.GetStrValue("Com5"); } set { DataBuffBase.SetFieldValue("Com5", value); } }
        public string Com6 { get { return DataBuffBase.GetStrValue("Com6"); } set { DataBuffBase.SetFieldValue("Com6", value); } }
        public string Rep { get { return DataBuffBase.GetStrValue("Rep"); } set { DataBuffBase.SetFieldValue("Rep", value); } }
        public string Strage { get { return DataBuffBase.GetStrValue("Strage"); } set { DataBuffBase.SetFieldValue("Strage", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLWSOnlPic : CLTableBase<CLDataGLWSOnlPic>
    {
        public CLTableGLWSOnlPic() : base() { }
        public CLTableGLWSOnlPic(CLAPFDB apfdb) : base(apfdb) { }
    }
}
