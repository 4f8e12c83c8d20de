// Stand-in for the LRP DB library's record of table GLMstContItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstContItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstContItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ContCD = "ContCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_Can = "Can";
        public const string c_Column_CntL = "CntL";
        public const string c_Column_CntH = "CntH";
        public const string c_Column_PickVol = "PickVol";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTCONTITEM_CONTCD_MAXLENGTH = 3,
            CL_GLMSTCONTITEM_STARTDT_MAXLENGTH = 8,
            CL_GLMSTCONTITEM_ENDDT_MAXLENGTH = 8,
            CL_GLMSTCONTITEM_CAN_MAXLENGTH = 1
        }

        public CLDataGLMstContItem() : base() { }
        public CLDataGLMstContItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ContCD", "StartDT", "Seq" }; }

        public string ContCD { get { return DataBuffBase.GetStrValue("ContCD"); } set { DataBuffBase.SetFieldValue("ContCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int CntL { get { return DataBuffBase.GetIntValue("CntL"); } set { DataBuffBase.SetFieldValue("CntL", value); } }
        public int CntH { get { return DataBuffBase.GetIntValue("CntH"); } set { DataBuffBase.SetFieldValue("CntH", value); } }
        public decimal PickVol { get { return DataBuffBase.GetDecimalValue("PickVol"); } set { DataBuffBase.SetFieldValue("PickVol", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstContItem : CLTableBase<CLDataGLMstContItem>
    {
        public CLTableGLMstContItem() : base() { }
        public CLTableGLMstContItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
