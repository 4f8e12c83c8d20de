// Stand-in for the LRP DB library's record of table GLDatRNO (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatRNO : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatRNO";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_ContGrCD = "ContGrCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_RDTYMD = "RDTYMD";
        public const string c_Column_RNO = "RNO";
        public const string c_Column_RDT = "RDT";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATRNO_CONTGRCD_MAXLENGTH = 3,
            CL_GLDATRNO_CAN_MAXLENGTH = 1,
            CL_GLDATRNO_RDTYMD_MAXLENGTH = 8,
            CL_GLDATRNO_RDT_MAXLENGTH = 8
        }

        public CLDataGLDatRNO() : base() { }
        public CLDataGLDatRNO(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "ContGrCD" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string ContGrCD { get { return DataBuffBase.GetStrValue("ContGrCD"); } set { DataBuffBase.SetFieldValue("ContGrCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RDTYMD { get { return DataBuffBase.GetStrValue("RDTYMD"); } set { DataBuffBase.SetFieldValue("RDTYMD", value); } }
        public int RNO { get { return DataBuffBase.GetIntValue("RNO"); } set { DataBuffBase.SetFieldValue("RNO", value); } }
        public string RDT { get { return DataBuffBase.GetStrValue("RDT"); } set { DataBuffBase.SetFieldValue("RDT", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatRNO : CLTableBase<CLDataGLDatRNO>
    {
        public CLTableGLDatRNO() : base() { }
        public CLTableGLDatRNO(CLAPFDB apfdb) : base(apfdb) { }
    }
}
