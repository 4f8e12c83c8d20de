// Stand-in for the LRP DB library's record of table GLTrzTrzReq (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzTrzReq : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzTrzReq";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ID = "ID";
        public const string c_Column_STS = "STS";
        public const string c_Column_ReqSYS = "ReqSYS";
        public const string c_Column_CmdTyp = "CmdTyp";
        public const string c_Column_KeyTyp = "KeyTyp";
        public const string c_Column_KeyInfo = "KeyInfo";
        public const string c_Column_ReqKey = "ReqKey";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_ReqData = "ReqData";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZTRZREQ_STS_MAXLENGTH = 1,
            CL_GLTRZTRZREQ_REQSYS_MAXLENGTH = 32,
            CL_GLTRZTRZREQ_CMDTYP_MAXLENGTH = 3,
            CL_GLTRZTRZREQ_KEYTYP_MAXLENGTH = 1,
            CL_GLTRZTRZREQ_KEYINFO_MAXLENGTH = 32,
            CL_GLTRZTRZREQ_REQKEY_MAXLENGTH = 32,
            CL_GLTRZTRZREQ_RSV1_MAXLENGTH = 128
        }

        public CLDataGLTrzTrzReq() : base() { }
        public CLDataGLTrzTrzReq(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ID" }; }

        public int ID { get { return DataBuffBase.GetIntValue("ID"); } set { DataBuffBase.SetFieldValue("ID", value); } }
        public string STS { get { return DataBuffBase.GetStrValue("STS"); } set { DataBuffBase.SetFieldValue("STS", value); } }
        public string ReqSYS { get { return DataBuffBase.GetStrValue("ReqSYS"); } set { DataBuffBase.SetFieldValue("ReqSYS", value); } }
        public string CmdTyp { get { return DataBuffBase.GetStrValue("CmdTyp"); } set { DataBuffBase.SetFieldValue("CmdTyp", value); } }
        public string KeyTyp { get { return DataBuffBase.GetStrValue("KeyTyp"); } set { DataBuffBase.SetFieldValue("KeyTyp", value); } }
        public string KeyInfo { get { return DataBuffBase.GetStrValue("KeyInfo"); } set { DataBuffBase.SetFieldValue("KeyInfo", value); } }
        public string ReqKey { get { return DataBuffBase.GetStrValue("ReqKey"); } set { DataBuffBase.SetFieldValue("ReqKey", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public string ReqData { get { return DataBuffBase.GetStrValue("ReqData"); } set { DataBuffBase.SetFieldValue("ReqData", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzTrzReq : CLTableBase<CLDataGLTrzTrzReq>
    {
        public CLTableGLTrzTrzReq() : base() { }
        public CLTableGLTrzTrzReq(CLAPFDB apfdb) : base(apfdb) { }
    }
}
