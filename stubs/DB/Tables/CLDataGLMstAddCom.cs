// Stand-in for the LRP DB library's record of table GLMstAddCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstAddCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstAddCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_AddComCD = "AddComCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_AddCom = "AddCom";
        public const string c_Column_AddComA = "AddComA";
        public const string c_Column_ReexmCom = "ReexmCom";
        public const string c_Column_ReexmAddComCD = "ReexmAddComCD";
        public const string c_Column_ForeColID = "ForeColID";
        public const string c_Column_BackColID = "BackColID";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTADDCOM_ADDCOMCD_MAXLENGTH = 2,
            CL_GLMSTADDCOM_CAN_MAXLENGTH = 1,
            CL_GLMSTADDCOM_ADDCOM_MAXLENGTH = 64,
            CL_GLMSTADDCOM_ADDCOMA_MAXLENGTH = 6,
            CL_GLMSTADDCOM_REEXMCOM_MAXLENGTH = 1,
            CL_GLMSTADDCOM_REEXMADDCOMCD_MAXLENGTH = 2
        }

        public CLDataGLMstAddCom() : base() { }
        public CLDataGLMstAddCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "AddComCD" }; }

        public string AddComCD { get { return DataBuffBase.GetStrValue("AddComCD"); } set { DataBuffBase.SetFieldValue("AddComCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AddCom { get { return DataBuffBase.GetStrValue("AddCom"); } set { DataBuffBase.SetFieldValue("AddCom", value); } }
        public string AddComA { get { return DataBuffBase.GetStrValue("AddComA"); } set { DataBuffBase.SetFieldValue("AddComA", value); } }
        public string ReexmCom { get { return DataBuffBase.GetStrValue("ReexmCom"); } set { DataBuffBase.SetFieldValue("ReexmCom", value); } }
        public string ReexmAddComCD { get { return DataBuffBase.GetStrValue("ReexmAddComCD"); } set { DataBuffBase.SetFieldValue("ReexmAddComCD", value); } }
        public int ForeColID { get { return DataBuffBase.GetIntValue("ForeColID"); } set { DataBuffBase.SetFieldValue("ForeColID", value); } }
        public int BackColID { get { return DataBuffBase.GetIntValue("BackColID"); } set { DataBuffBase.SetFieldValue("BackColID", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstAddCom : CLTableBase<CLDataGLMstAddCom>
    {
        public CLTableGLMstAddCom() : base() { }
        public CLTableGLMstAddCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
