// Stand-in for the LRP DB library's record of table PFDatPatItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFDatPatItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFDatPatItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_PPID = "PPID";
        public const string c_Column_PPIDSeq = "PPIDSeq";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_PatItemCD = "PatItemCD";
        public const string c_Column_PatItemSeq = "PatItemSeq";
        public const string c_Column_InpDTTM = "InpDTTM";
        public const string c_Column_LimitDT = "LimitDT";
        public const string c_Column_Rslt = "Rslt";
        public const string c_Column_Judge = "Judge";
        public const string c_Column_ExmDT = "ExmDT";
        public const string c_Column_ExmStaff = "ExmStaff";
        public const string c_Column_RID = "RID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFDATPATITEM_CAN_MAXLENGTH = 1,
            CL_PFDATPATITEM_PATITEMCD_MAXLENGTH = 6,
            CL_PFDATPATITEM_LIMITDT_MAXLENGTH = 8,
            CL_PFDATPATITEM_RSLT_MAXLENGTH = 512,
            CL_PFDATPATITEM_JUDGE_MAXLENGTH = 10,
            CL_PFDATPATITEM_EXMDT_MAXLENGTH = 8
        }

        public CLDataPFDatPatItem() : base() { }
        public CLDataPFDatPatItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "PPID", "PPIDSeq", "Seq" }; }

        public long PPID { get { return DataBuffBase.GetLongValue("PPID"); } set { DataBuffBase.SetFieldValue("PPID", value); } }
        public int PPIDSeq { get { return DataBuffBase.GetIntValue("PPIDSeq"); } set { DataBuffBase.SetFieldValue("PPIDSeq", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string PatItemCD { get { return DataBuffBase.GetStrValue("PatItemCD"); } set { DataBuffBase.SetFieldValue("PatItemCD", value); } }
        public int PatItemSeq { get { return DataBuffBase.GetIntValue("PatItemSeq"); } set { DataBuffBase.SetFieldValue("PatItemSeq", value); } }
        public DateTime InpDTTM { get { return DataBuffBase.GetDateTimeValue("InpDTTM"); } set { DataBuffBase.SetFieldValue("InpDTTM", value); } }
        public string LimitDT { get { return DataBuffBase.GetStrValue("LimitDT"); } set { DataBuffBase.SetFieldValue("LimitDT", value); } }
        public string Rslt { get { return DataBuffBase.GetStrValue("Rslt"); } set { DataBuffBase.SetFieldValue("Rslt", value); } }
        public string Judge { get { return DataBuffBase.GetStrValue("Judge"); } set { DataBuffBase.SetFieldValue("Judge", value); } }
        public string ExmDT { get { return DataBuffBase.GetStrValue("ExmDT"); } set { DataBuffBase.SetFieldValue("ExmDT", value); } }
        public int ExmStaff { get { return DataBuffBase.GetIntValue("ExmStaff"); } set { DataBuffBase.SetFieldValue("ExmStaff", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFDatPatItem : CLTableBase<CLDataPFDatPatItem>
    {
        public CLTablePFDatPatItem() : base() { }
        public CLTablePFDatPatItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
