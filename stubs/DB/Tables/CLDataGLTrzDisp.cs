// Stand-in for the LRP DB library's record of table GLTrzDisp (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzDisp : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzDisp";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_DispArea = "DispArea";
        public const string c_Column_DispDT = "DispDT";
        public const string c_Column_DispSeq = "DispSeq";
        public const string c_Column_DispTyp = "DispTyp";
        public const string c_Column_SID = "SID";
        public const string c_Column_RID = "RID";
        public const string c_Column_InContSeq = "InContSeq";
        public const string c_Column_CarID = "CarID";
        public const string c_Column_ReDispFlg = "ReDispFlg";
        public const string c_Column_ParentRackID = "ParentRackID";
        public const string c_Column_ParentRackPos = "ParentRackPos";
        public const string c_Column_RackID = "RackID";
        public const string c_Column_RackPos = "RackPos";
        public const string c_Column_Err = "Err";
        public const string c_Column_ErrMsg = "ErrMsg";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_PrnSTS = "PrnSTS";
        public const string c_Column_PrnDTTM = "PrnDTTM";
        public const string c_Column_ForceFlg = "ForceFlg";
        public const string c_Column_ForceVol = "ForceVol";
        public const string c_Column_MatFlg = "MatFlg";
        public const string c_Column_ItemCnt = "ItemCnt";
        public const string c_Column_Items = "Items";
        public const string c_Column_FreeArea = "FreeArea";
        public const string c_Column_Rsv = "Rsv";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZDISP_DISPAREA_MAXLENGTH = 4,
            CL_GLTRZDISP_DISPDT_MAXLENGTH = 8,
            CL_GLTRZDISP_DISPTYP_MAXLENGTH = 2,
            CL_GLTRZDISP_SID_MAXLENGTH = 64,
            CL_GLTRZDISP_CARID_MAXLENGTH = 10,
            CL_GLTRZDISP_REDISPFLG_MAXLENGTH = 1,
            CL_GLTRZDISP_PARENTRACKID_MAXLENGTH = 10,
            CL_GLTRZDISP_PARENTRACKPOS_MAXLENGTH = 2,
            CL_GLTRZDISP_RACKID_MAXLENGTH = 10,
            CL_GLTRZDISP_RACKPOS_MAXLENGTH = 4,
            CL_GLTRZDISP_ERR_MAXLENGTH = 1,
            CL_GLTRZDISP_ERRMSG_MAXLENGTH = 64,
            CL_GLTRZDISP_SND_MAXLENGTH = 1,
            CL_GLTRZDISP_PRNSTS_MAXLENGTH = 1,
            CL_GLTRZDISP_FORCEFLG_MAXLENGTH = 1,
            CL_GLTRZDISP_FORCEVOL_MAXLENGTH = 10,
            CL_GLTRZDISP_MATFLG_MAXLENGTH = 1,
            CL_GLTRZDISP_FREEAREA_MAXLENGTH = 512,
            CL_GLTRZDISP_RSV_MAXLENGTH = 1
        }

        public CLDataGLTrzDisp() : base() { }
        public CLDataGLTrzDisp(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "DispArea", "DispDT", "DispSeq" }; }

        public string DispArea { get { return DataBuffBase.GetStrValue("DispArea"); } set { DataBuffBase.SetFieldValue("DispArea", value); } }
        public string DispDT { get { return DataBuffBase.GetStrValue("DispDT"); } set { DataBuffBase.SetFieldValue("DispDT", value); } }
        public int DispSeq { get { return DataBuffBase.GetIntValue("DispSeq"); } set { DataBuffBase.SetFieldValue("DispSeq", value); } }
        public string DispTyp { get { return DataBuffBase.GetStrValue("DispTyp"); } set { DataBuffBase.SetFieldValue("DispTyp", value); } }
        public string SID { get { return DataBuffBase.GetStrValue("SID"); } set { DataBuffBase.SetFieldValue("SID", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int InContSeq { get { return DataBuffBase.GetIntValue("InContSeq"); } set { DataBuffBase.SetFieldValue("InContSeq", value); } }
        public string CarID { get { return DataBuffBase.GetStrValue("CarID"); } set { DataBuffBase.SetFieldValue("CarID", value); } }
        public string ReDispFlg { get { return DataBuffBase.GetStrValue("ReDispFlg"); } set { DataBuffBase.SetFieldValue("ReDispFlg", value); } }
        public string ParentRackID { get { return DataBuffBase.GetStrValue("ParentRackID"); } set { DataBuffBase.SetFieldValue("ParentRackID", value); } }
        public string ParentRackPos { get { return DataBuffBase.GetStrValue("ParentRackPos"); } set { DataBuffBase.SetFieldValue("ParentRackPos", value); } }
        public string RackID { get { return DataBuffBase.GetStrValue("RackID"); } set { DataBuffBase.SetFieldValue("RackID", value); } }
        public string RackPos { get { return DataBuffBase.GetStrValue("RackPos"); } set { DataBuffBase.SetFieldValue("RackPos", value); } }
        public string Err { get { return DataBuffBase.GetStrValue("Err"); } set { DataBuffBase.SetFieldValue("Err", value); } }
        public string ErrMsg { get { return DataBuffBase.GetStrValue("ErrMsg"); } set { DataBuffBase.SetFieldValue("ErrMsg", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public string PrnSTS { get { return DataBuffBase.GetStrValue("PrnSTS"); } set { DataBuffBase.SetFieldValue("PrnSTS", value); } }
        public DateTime PrnDTTM { get { return DataBuffBase.GetDateTimeValue("PrnDTTM"); } set { DataBuffBase.SetFieldValue("PrnDTTM", value); } }
        public string ForceFlg { get { return DataBuffBase.GetStrValue("ForceFlg"); } set { DataBuffBase.SetFieldValue("ForceFlg", value); } }
        public string ForceVol { get { return DataBuffBase.GetStrValue("ForceVol"); } set { DataBuffBase.SetFieldValue("ForceVol", value); } }
        public string MatFlg { get { return DataBuffBase.GetStrValue("MatFlg"); } set { DataBuffBase.SetFieldValue("MatFlg", value); } }
        public int ItemCnt { get { return DataBuffBase.GetIntValue("ItemCnt"); } set { DataBuffBase.SetFieldValue("ItemCnt", value); } }
        public string Items { get { return DataBuffBase.GetStrValue("Items"); } set { DataBuffBase.SetFieldValue("Items", value); } }
        public string FreeArea { get { return DataBuffBase.GetStrValue("FreeArea"); } set { DataBuffBase.SetFieldValue("FreeArea", value); } }
        public string Rsv { get { return DataBuffBase.GetStrValue("Rsv"); } set { DataBuffBase.SetFieldValue("Rsv", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzDisp : CLTableBase<CLDataGLTrzDisp>
    {
        public CLTableGLTrzDisp() : base() { }
        public CLTableGLTrzDisp(CLAPFDB apfdb) : base(apfdb) { }
    }
}
