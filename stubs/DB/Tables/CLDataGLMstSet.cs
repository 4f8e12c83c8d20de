// Stand-in for the LRP DB library's record of table GLMstSet (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstSet : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstSet";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_SetCD = "SetCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_KindCD = "KindCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTSET_SETCD_MAXLENGTH = 6,
            CL_GLMSTSET_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTSET_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTSET_STARTDT_MAXLENGTH = 8,
            CL_GLMSTSET_ENDDT_MAXLENGTH = 8,
            CL_GLMSTSET_CAN_MAXLENGTH = 1,
            CL_GLMSTSET_KINDCD_MAXLENGTH = 3
        }

        public CLDataGLMstSet() : base() { }
        public CLDataGLMstSet(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "SetCD", "MstKindCD", "ItemCD", "StartDT" }; }

        public string SetCD { get { return DataBuffBase.GetStrValue("SetCD"); } set { DataBuffBase.SetFieldValue("SetCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string KindCD { get { return DataBuffBase.GetStrValue("KindCD"); } set { DataBuffBase.SetFieldValue("KindCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstSet : CLTableBase<CLDataGLMstSet>
    {
        public CLTableGLMstSet() : base() { }
        public CLTableGLMstSet(CLAPFDB apfdb) : base(apfdb) { }
    }
}
