// Stand-in for the LRP DB library's record of table GLMstQcItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstQcItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstQcItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_QCCD = "QCCD";
        public const string c_Column_QCCNC = "QCCNC";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_Mean = "Mean";
        public const string c_Column_SD = "SD";
        public const string c_Column_R = "R";
        public const string c_Column_S = "S";
        public const string c_Column_Rs = "Rs";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTQCITEM_QCCD_MAXLENGTH = 3,
            CL_GLMSTQCITEM_QCCNC_MAXLENGTH = 2,
            CL_GLMSTQCITEM_ANACD_MAXLENGTH = 4,
            CL_GLMSTQCITEM_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTQCITEM_STARTDT_MAXLENGTH = 8,
            CL_GLMSTQCITEM_ENDDT_MAXLENGTH = 8,
            CL_GLMSTQCITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTQCITEM_ITEMCD_MAXLENGTH = 6
        }

        public CLDataGLMstQcItem() : base() { }
        public CLDataGLMstQcItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "QCCD", "QCCNC", "AnaCD", "AnaSeq", "Seq", "StartDT" }; }

        public string QCCD { get { return DataBuffBase.GetStrValue("QCCD"); } set { DataBuffBase.SetFieldValue("QCCD", value); } }
        public string QCCNC { get { return DataBuffBase.GetStrValue("QCCNC"); } set { DataBuffBase.SetFieldValue("QCCNC", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public decimal Mean { get { return DataBuffBase.GetDecimalValue("Mean"); } set { DataBuffBase.SetFieldValue("Mean", value); } }
        public decimal SD { get { return DataBuffBase.GetDecimalValue("SD"); } set { DataBuffBase.SetFieldValue("SD", value); } }
        public decimal R { get { return DataBuffBase.GetDecimalValue("R"); } set { DataBuffBase.SetFieldValue("R", value); } }
        public decimal S { get { return DataBuffBase.GetDecimalValue("S"); } set { DataBuffBase.SetFieldValue("S", value); } }
        public decimal Rs { get { return DataBuffBase.GetDecimalValue("Rs"); } set { DataBuffBase.SetFieldValue("Rs", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstQcItem : CLTableBase<CLDataGLMstQcItem>
    {
        public CLTableGLMstQcItem() : base() { }
        public CLTableGLMstQcItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
