// Stand-in for the LRP DB library's record of table PFMstPatItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstPatItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstPatItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_PatItemCD = "PatItemCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_ItemANM = "ItemANM";
        public const string c_Column_ItemPNM = "ItemPNM";
        public const string c_Column_ItemFNM = "ItemFNM";
        public const string c_Column_PatItemTyp = "PatItemTyp";
        public const string c_Column_RsltInpFlg = "RsltInpFlg";
        public const string c_Column_ViewSeq = "ViewSeq";
        public const string c_Column_RsltGrCD = "RsltGrCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTPATITEM_PATITEMCD_MAXLENGTH = 6,
            CL_PFMSTPATITEM_STARTDT_MAXLENGTH = 8,
            CL_PFMSTPATITEM_ENDDT_MAXLENGTH = 8,
            CL_PFMSTPATITEM_CAN_MAXLENGTH = 1,
            CL_PFMSTPATITEM_ITEMANM_MAXLENGTH = 10,
            CL_PFMSTPATITEM_ITEMPNM_MAXLENGTH = 32,
            CL_PFMSTPATITEM_ITEMFNM_MAXLENGTH = 64,
            CL_PFMSTPATITEM_PATITEMTYP_MAXLENGTH = 2,
            CL_PFMSTPATITEM_RSLTINPFLG_MAXLENGTH = 1,
            CL_PFMSTPATITEM_VIEWSEQ_MAXLENGTH = 7
        }

        public CLDataPFMstPatItem() : base() { }
        public CLDataPFMstPatItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "PatItemCD", "StartDT" }; }

        public string PatItemCD { get { return DataBuffBase.GetStrValue("PatItemCD"); } set { DataBuffBase.SetFieldValue("PatItemCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ItemANM { get { return DataBuffBase.GetStrValue("ItemANM"); } set { DataBuffBase.SetFieldValue("ItemANM", value); } }
        public string ItemPNM { get { return DataBuffBase.GetStrValue("ItemPNM"); } set { DataBuffBase.SetFieldValue("ItemPNM", value); } }
        public string ItemFNM { get { return DataBuffBase.GetStrValue("ItemFNM"); } set { DataBuffBase.SetFieldValue("ItemFNM", value); } }
        public string PatItemTyp { get { return DataBuffBase.GetStrValue("PatItemTyp"); } set { DataBuffBase.SetFieldValue("PatItemTyp", value); } }
        public string RsltInpFlg { get { return DataBuffBase.GetStrValue("RsltInpFlg"); } set { DataBuffBase.SetFieldValue("RsltInpFlg", value); } }
        public string ViewSeq { get { return DataBuffBase.GetStrValue("ViewSeq"); } set { DataBuffBase.SetFieldValue("ViewSeq", value); } }
        public int RsltGrCD { get { return DataBuffBase.GetIntValue("RsltGrCD"); } set { DataBuffBase.SetFieldValue("RsltGrCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstPatItem : CLTableBase<CLDataPFMstPatItem>
    {
        public CLTablePFMstPatItem() : base() { }
        public CLTablePFMstPatItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
