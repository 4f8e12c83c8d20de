// Stand-in for the LRP DB library's record of table GLMstWSQcPos (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstWSQcPos : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstWSQcPos";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_Pos = "Pos";
        public const string c_Column_Can = "Can";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_QCCD = "QCCD";
        public const string c_Column_QCCNC = "QCCNC";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTWSQCPOS_WSCD_MAXLENGTH = 4,
            CL_GLMSTWSQCPOS_CAN_MAXLENGTH = 1,
            CL_GLMSTWSQCPOS_ANACD_MAXLENGTH = 6,
            CL_GLMSTWSQCPOS_ANASEQ_MAXLENGTH = 2,
            CL_GLMSTWSQCPOS_QCCD_MAXLENGTH = 3,
            CL_GLMSTWSQCPOS_QCCNC_MAXLENGTH = 2
        }

        public CLDataGLMstWSQcPos() : base() { }
        public CLDataGLMstWSQcPos(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "WSCD", "Pos" }; }

        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public int Pos { get { return DataBuffBase.GetIntValue("Pos"); } set { DataBuffBase.SetFieldValue("Pos", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public string QCCD { get { return DataBuffBase.GetStrValue("QCCD"); } set { DataBuffBase.SetFieldValue("QCCD", value); } }
        public string QCCNC { get { return DataBuffBase.GetStrValue("QCCNC"); } set { DataBuffBase.SetFieldValue("QCCNC", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstWSQcPos : CLTableBase<CLDataGLMstWSQcPos>
    {
        public CLTableGLMstWSQcPos() : base() { }
        public CLTableGLMstWSQcPos(CLAPFDB apfdb) : base(apfdb) { }
    }
}
