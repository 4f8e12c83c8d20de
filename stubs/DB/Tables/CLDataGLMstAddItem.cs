// Stand-in for the LRP DB library's record of table GLMstAddItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAddItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAddItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RuleID = "RuleID";
        public const string c_Column_Can = "Can";
        public const string c_Column_RuleNM = "RuleNM";
        public const string c_Column_AddItem = "AddItem";
        public const string c_Column_InpRslt = "InpRslt";
        public const string c_Column_XmlRule = "XmlRule";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTADDITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTADDITEM_RULENM_MAXLENGTH = 32,
            CL_GLMSTADDITEM_ADDITEM_MAXLENGTH = 1,
            CL_GLMSTADDITEM_INPRSLT_MAXLENGTH = 1
        }

        public CLDataGLMstAddItem() : base() { }
        public CLDataGLMstAddItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RuleID" }; }

        public int RuleID { get { return DataBuffBase.GetIntValue("RuleID"); } set { DataBuffBase.SetFieldValue("RuleID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RuleNM { get { return DataBuffBase.GetStrValue("RuleNM"); } set { DataBuffBase.SetFieldValue("RuleNM", value); } }
        public string AddItem { get { return DataBuffBase.GetStrValue("AddItem"); } set { DataBuffBase.SetFieldValue("AddItem", value); } }
        public string InpRslt { get { return DataBuffBase.GetStrValue("InpRslt"); } set { DataBuffBase.SetFieldValue("InpRslt", value); } }
        public string XmlRule { get { return DataBuffBase.GetStrValue("XmlRule"); } set { DataBuffBase.SetFieldValue("XmlRule", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAddItem : CLTableBase<CLDataGLMstAddItem>
    {
        public CLTableGLMstAddItem() : base() { }
        public CLTableGLMstAddItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
