// Stand-in for the LRP DB library's record of table GLMstItemChkTAT (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstItemChkTAT : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstItemChkTAT";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Priority = "Priority";
        public const string c_Column_StartDT = "StartDT";
        public const string c_Column_EndDT = "EndDT";
        public const string c_Column_Can = "Can";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_Asp = "Asp";
        public const string c_Column_Rtn = "Rtn";
        public const string c_Column_Reserve = "Reserve";
        public const string c_Column_InOut = "InOut";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_DepTyp = "DepTyp";
        public const string c_Column_DepCD = "DepCD";
        public const string c_Column_CalendarTyp = "CalendarTyp";
        public const string c_Column_StartTM = "StartTM";
        public const string c_Column_EndTM = "EndTM";
        public const string c_Column_StartTATTyp = "StartTATTyp";
        public const string c_Column_EndTATTyp = "EndTATTyp";
        public const string c_Column_EndTATKeyCD = "EndTATKeyCD";
        public const string c_Column_NormalTM = "NormalTM";
        public const string c_Column_WarnTM = "WarnTM";
        public const string c_Column_LimitTM = "LimitTM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTITEMCHKTAT_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTITEMCHKTAT_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTITEMCHKTAT_STARTDT_MAXLENGTH = 8,
            CL_GLMSTITEMCHKTAT_ENDDT_MAXLENGTH = 8,
            CL_GLMSTITEMCHKTAT_CAN_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_EMG_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_ASP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_RTN_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_RESERVE_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_INOUT_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_FACILITIESCD_MAXLENGTH = 10,
            CL_GLMSTITEMCHKTAT_DEPTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_DEPCD_MAXLENGTH = 4,
            CL_GLMSTITEMCHKTAT_CALENDARTYP_MAXLENGTH = 1,
            CL_GLMSTITEMCHKTAT_STARTTM_MAXLENGTH = 6,
            CL_GLMSTITEMCHKTAT_ENDTM_MAXLENGTH = 6,
            CL_GLMSTITEMCHKTAT_STARTTATTYP_MAXLENGTH = 4,
            CL_GLMSTITEMCHKTAT_ENDTATTYP_MAXLENGTH = 4,
            CL_GLMSTITEMCHKTAT_ENDTATKEYCD_MAXLENGTH = 16
        }

        public CLDataGLMstItemChkTAT() : base() { }
        public CLDataGLMstItemChkTAT(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "ItemCD", "MstKindCD", "Priority", "StartDT" }; }

        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public int Priority { get { return DataBuffBase.GetIntValue("Priority"); } set { DataBuffBase.SetFieldValue("Priority", value); } }
        public string StartDT { get { return DataBuffBase.GetStrValue("StartDT"); } set { DataBuffBase.SetFieldValue("StartDT", value); } }
        public string EndDT { get { return DataBuffBase.GetStrValue("EndDT"); } set { DataBuffBase.SetFieldValue("EndDT", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string Asp { get { return DataBuffBase.GetStrValue("Asp"); } set { DataBuffBase.SetFieldValue("Asp", value); } }
        public string Rtn { get { return DataBuffBase.GetStrValue("Rtn"); } set { DataBuffBase.SetFieldValue("Rtn", value); } }
        public string Reserve { get { return DataBuffBase.GetStrValue("Reserve"); } set { DataBuffBase.SetFieldValue("Reserve", value); } }
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string DepTyp { get { return DataBuffBase.GetStrValue("DepTyp"); } set { DataBuffBase.SetFieldValue("DepTyp", value); } }
        public string DepCD { get { return DataBuffBase.GetStrValue("DepCD"); } set { DataBuffBase.SetFieldValue("DepCD", value); } }
        public string CalendarTyp { get { return DataBuffBase.GetStrValue("CalendarTyp"); } set { DataBuffBase.SetFieldValue("CalendarTyp", value); } }
        public string StartTM { get { return DataBuffBase.GetStrValue("StartTM"); } set { DataBuffBase.SetFieldValue("StartTM", value); } }
        public string EndTM { get { return DataBuffBase.GetStrValue("EndTM"); } set { DataBuffBase.SetFieldValue("EndTM", value); } }
        public string StartTATTyp { get { return DataBuffBase.GetStrValue("StartTATTyp"); } set { DataBuffBase.SetFieldValue("StartTATTyp", value); } }
        public string EndTATTyp { get { return DataBuffBase.GetStrValue("EndTATTyp"); } set { DataBuffBase.SetFieldValue("EndTATTyp", value); } }
        public string EndTATKeyCD { get { return DataBuffBase.GetStrValue("EndTATKeyCD"); } set { DataBuffBase.SetFieldValue("EndTATKeyCD", value); } }
        public int NormalTM { get { return DataBuffBase.GetIntValue("NormalTM"); } set { DataBuffBase.SetFieldValue("NormalTM", value); } }
        public int WarnTM { get { return DataBuffBase.GetIntValue("WarnTM"); } set { DataBuffBase.SetFieldValue("WarnTM", value); } }
        public int LimitTM { get { return DataBuffBase.GetIntValue("LimitTM"); } set { DataBuffBase.SetFieldValue("LimitTM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstItemChkTAT : CLTableBase<CLDataGLMstItemChkTAT>
    {
        public CLTableGLMstItemChkTAT() : base() { }
        public CLTableGLMstItemChkTAT(CLAPFDB apfdb) : base(apfdb) { }
    }
}
