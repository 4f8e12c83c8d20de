// Stand-in for the LRP DB library's record of table GLMstFmy (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstFmy : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstFmy";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_FmyCD = "FmyCD";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_ChildKindTyp = "ChildKindTyp";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTFMY_FMYCD_MAXLENGTH = 6,
            CL_GLMSTFMY_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTFMY_STARTDT_MAXLENGTH = 8,
            CL_GLMSTFMY_ENDDT_MAXLENGTH = 8,
            CL_GLMSTFMY_CAN_MAXLENGTH = 1,
            CL_GLMSTFMY_CHILDKINDTYP_MAXLENGTH = 1
        }

        public CLDataGLMstFmy() : base() { }
        public CLDataGLMstFmy(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "FmyCD", "ItemCD", "StartDT" }; }

        public string FmyCD { get { return DataBuffBase.GetStrValue("FmyCD"); } set { DataBuffBase.SetFieldValue("FmyCD", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string ChildKindTyp { get { return DataBuffBase.GetStrValue("ChildKindTyp"); } set { DataBuffBase.SetFieldValue("ChildKindTyp", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstFmy : CLTableBase<CLDataGLMstFmy>
    {
        public CLTableGLMstFmy() : base() { }
        public CLTableGLMstFmy(CLAPFDB apfdb) : base(apfdb) { }
    }
}
