// Stand-in for the LRP DB library's record of table GLMstRepDataSource (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstRepDataSource : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstRepDataSource";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RecID = "RecID";
        public const string c_Column_Can = "Can";
        public const string c_Column_Ver = "Ver";
        public const string c_Column_DefDTTM = "DefDTTM";
        public const string c_Column_Setting = "Setting";
        public const string c_Column_Description = "Description";
        public const string c_Column_Rsv1 = "Rsv1";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTREPDATASOURCE_CAN_MAXLENGTH = 1,
            CL_GLMSTREPDATASOURCE_VER_MAXLENGTH = 10,
            CL_GLMSTREPDATASOURCE_DESCRIPTION_MAXLENGTH = 256,
            CL_GLMSTREPDATASOURCE_RSV1_MAXLENGTH = 10
        }

        public CLDataGLMstRepDataSource() : base() { }
        public CLDataGLMstRepDataSource(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RecID" }; }

        public int RecID { get { return DataBuffBase.GetIntValue("RecID"); } set { DataBuffBase.SetFieldValue("RecID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Ver { get { return DataBuffBase.GetStrValue("Ver"); } set { DataBuffBase.SetFieldValue("Ver", value); } }
        public DateTime DefDTTM { get { return DataBuffBase.GetDateTimeValue("DefDTTM"); } set { DataBuffBase.SetFieldValue("DefDTTM", value); } }
        public string Setting { get { return DataBuffBase.GetStrValue("Setting"); } set { DataBuffBase.SetFieldValue("Setting", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstRepDataSource : CLTableBase<CLDataGLMstRepDataSource>
    {
        public CLTableGLMstRepDataSource() : base() { }
        public CLTableGLMstRepDataSource(CLAPFDB apfdb) : base(apfdb) { }
    }
}
