// Stand-in for the LRP DB library's record of table GLMstRep (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRep : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRep";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RepTyp = "RepTyp";
        public const string c_Column_RepCD = "RepCD";
        public const string c_Column_RepSeq = "RepSeq";
        public const string c_Column_Can = "Can";
        public const string c_Column_RepNM = "RepNM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTREP_REPTYP_MAXLENGTH = 1,
            CL_GLMSTREP_REPCD_MAXLENGTH = 3,
            CL_GLMSTREP_CAN_MAXLENGTH = 1,
            CL_GLMSTREP_REPNM_MAXLENGTH = 64
        }

        public CLDataGLMstRep() : base() { }
        public CLDataGLMstRep(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RepTyp", "RepCD", "RepSeq" }; }

        public string RepTyp { get { return DataBuffBase.GetStrValue("RepTyp"); } set { DataBuffBase.SetFieldValue("RepTyp", value); } }
        public string RepCD { get { return DataBuffBase.GetStrValue("RepCD"); } set { DataBuffBase.SetFieldValue("RepCD", value); } }
        public int RepSeq { get { return DataBuffBase.GetIntValue("RepSeq"); } set { DataBuffBase.SetFieldValue("RepSeq", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RepNM { get { return DataBuffBase.GetStrValue("RepNM"); } set { DataBuffBase.SetFieldValue("RepNM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRep : CLTableBase<CLDataGLMstRep>
    {
        public CLTableGLMstRep() : base() { }
        public CLTableGLMstRep(CLAPFDB apfdb) : base(apfdb) { }
    }
}
