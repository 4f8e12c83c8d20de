// Stand-in for the LRP DB library's record of table GLTrzFree (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLTrzFree : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLTrzFree";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ID = "ID";
        public const string c_Column_MsgDTTM = "MsgDTTM";
        public const string c_Column_ParamTyp = "ParamTyp";
        public const string c_Column_Param1 = "Param1";
        public const string c_Column_Param2 = "Param2";
        public const string c_Column_Param3 = "Param3";
        public const string c_Column_Param4 = "Param4";
        public const string c_Column_RID = "RID";
        public const string c_Column_MsgData = "MsgData";
        public const string c_Column_Snd = "Snd";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLTRZFREE_PARAMTYP_MAXLENGTH = 3,
            CL_GLTRZFREE_PARAM1_MAXLENGTH = 64,
            CL_GLTRZFREE_PARAM2_MAXLENGTH = 64,
            CL_GLTRZFREE_PARAM3_MAXLENGTH = 64,
            CL_GLTRZFREE_PARAM4_MAXLENGTH = 64,
            CL_GLTRZFREE_SND_MAXLENGTH = 1
        }

        public CLDataGLTrzFree() : base() { }
        public CLDataGLTrzFree(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ID" }; }

        public long ID { get { return DataBuffBase.GetLongValue("ID"); } set { DataBuffBase.SetFieldValue("ID", value); } }
        public DateTime MsgDTTM { get { return DataBuffBase.GetDateTimeValue("MsgDTTM"); } set { DataBuffBase.SetFieldValue("MsgDTTM", value); } }
        public string ParamTyp { get { return DataBuffBase.GetStrValue("ParamTyp"); } set { DataBuffBase.SetFieldValue("ParamTyp", value); } }
        public string Param1 { get { return DataBuffBase.GetStrValue("Param1"); } set { DataBuffBase.SetFieldValue("Param1", value); } }
        public string Param2 { get { return DataBuffBase.GetStrValue("Param2"); } set { DataBuffBase.SetFieldValue("Param2", value); } }
        public string Param3 { get { return DataBuffBase.GetStrValue("Param3"); } set { DataBuffBase.SetFieldValue("Param3", value); } }
        public string Param4 { get { return DataBuffBase.GetStrValue("Param4"); } set { DataBuffBase.SetFieldValue("Param4", value); } }
        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string MsgData { get { return DataBuffBase.GetStrValue("MsgData"); } set { DataBuffBase.SetFieldValue("MsgData", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLTrzFree : CLTableBase<CLDataGLTrzFree>
    {
        public CLTableGLTrzFree() : base() { }
        public CLTableGLTrzFree(CLAPFDB apfdb) : base(apfdb) { }
    }
}
