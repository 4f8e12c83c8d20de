// Stand-in for the LRP DB library's record of table GLMstQcCom (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstQcCom : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstQcCom";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_QcComCD = "QcComCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_QcComNM = "QcComNM";
        public const string c_Column_QcMk = "QcMk";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTQCCOM_CAN_MAXLENGTH = 1,
            CL_GLMSTQCCOM_QCCOMNM_MAXLENGTH = 128,
            CL_GLMSTQCCOM_QCMK_MAXLENGTH = 2
        }

        public CLDataGLMstQcCom() : base() { }
        public CLDataGLMstQcCom(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "QcComCD" }; }

        public int QcComCD { get { return DataBuffBase.GetIntValue("QcComCD"); } set { DataBuffBase.SetFieldValue("QcComCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string QcComNM { get { return DataBuffBase.GetStrValue("QcComNM"); } set { DataBuffBase.SetFieldValue("QcComNM", value); } }
        public string QcMk { get { return DataBuffBase.GetStrValue("QcMk"); } set { DataBuffBase.SetFieldValue("QcMk", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstQcCom : CLTableBase<CLDataGLMstQcCom>
    {
        public CLTableGLMstQcCom() : base() { }
        public CLTableGLMstQcCom(CLAPFDB apfdb) : base(apfdb) { }
    }
}
