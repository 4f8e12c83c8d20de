// Stand-in for the LRP DB library's record of table GLDatTAT (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatTAT : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatTAT";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_TATTyp = "TATTyp";
        public const string c_Column_TATKey = "TATKey";
        public const string c_Column_TATUnit = "TATUnit";
        public const string c_Column_Seq = "Seq";
        public const string c_Column_ActDTTM = "ActDTTM";
        public const string c_Column_AnaCD = "AnaCD";
        public const string c_Column_AnaSeq = "AnaSeq";
        public const string c_Column_StaffID = "StaffID";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_Com = "Com";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLDATTAT_TATKEY_MAXLENGTH = 20,
            CL_GLDATTAT_TATUNIT_MAXLENGTH = 2,
            CL_GLDATTAT_ANACD_MAXLENGTH = 4,
            CL_GLDATTAT_ANASEQ_MAXLENGTH = 2,
            CL_GLDATTAT_APPID_MAXLENGTH = 18,
            CL_GLDATTAT_COM_MAXLENGTH = 128
        }

        public CLDataGLDatTAT() : base() { }
        public CLDataGLDatTAT(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID", "TATTyp", "TATKey", "TATUnit", "Seq" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public int TATTyp { get { return DataBuffBase.GetIntValue("TATTyp"); } set { DataBuffBase.SetFieldValue("TATTyp", value); } }
        public string TATKey { get { return DataBuffBase.GetStrValue("TATKey"); } set { DataBuffBase.SetFieldValue("TATKey", value); } }
        public string TATUnit { get { return DataBuffBase.GetStrValue("TATUnit"); } set { DataBuffBase.SetFieldValue("TATUnit", value); } }
        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public DateTime ActDTTM { get { return DataBuffBase.GetDateTimeValue("ActDTTM"); } set { DataBuffBase.SetFieldValue("ActDTTM", value); } }
        public string AnaCD { get { return DataBuffBase.GetStrValue("AnaCD"); } set { DataBuffBase.SetFieldValue("AnaCD", value); } }
        public string AnaSeq { get { return DataBuffBase.GetStrValue("AnaSeq"); } set { DataBuffBase.SetFieldValue("AnaSeq", value); } }
        public int StaffID { get { return DataBuffBase.GetIntValue("StaffID"); } set { DataBuffBase.SetFieldValue("StaffID", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string Com { get { return DataBuffBase.GetStrValue("Com"); } set { DataBuffBase.SetFieldValue("Com", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatTAT : CLTableBase<CLDataGLDatTAT>
    {
        public CLTableGLDatTAT() : base() { }
        public CLTableGLDatTAT(CLAPFDB apfdb) : base(apfdb) { }
    }
}
