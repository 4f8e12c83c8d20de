// Stand-in for the LRP DB library's record of table GLDatOrder (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLDatOrder : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLDatOrder";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_RID = "RID";
        public const string c_Column_Can = "Can";
        public const string c_Column_RDTYMD = "RDTYMD";
        public const string c_Column_Reserve = "Reserve";
        public const string c_Column_OdrStyle = "OdrStyle";
        public const string c_Column_OdrHours = "OdrHours";
        public const string c_Column_Emg = "Emg";
        public const string c_Column_HisCD = "HisCD";
        public const string c_Column_GuiHisCD = "GuiHisCD";
        public const string c_Column_OdrDT = "OdrDT";
        public const string c_Column_RcptDTTM = "RcptDTTM";
        public const string c_Column_PickOdrDTTMFlg = "PickOdrDTTMFlg";
        public const string c_Column_PickOdrDTTM = "PickOdrDTTM";
        public const string c_Column_PastSort = "PastSort";
        public const string c_Column_PPID = "PPID";
        public const string c_Column_PPIDSeq = "PPIDSeq";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_PIDTyp = "PIDTyp";
        public const string c_Column_PID = "PID";
        public const string c_Column_NicTyp = "NicTyp";
        public const string c_Column_PNMKana = "PNMKana";
        public const string c_Column_PNM = "PNM";
        public const string c_Column_RealPNMKana = "RealPNMKana";
        public const string c_Column_RealPNM = "RealPNM";
        public const string c_Column_Sex = "Sex";
        public const string c_Column_BirthDT = "BirthDT";
        public const string c_Column_Age = "Age";
        public const string c_Column_Infection = "Infection";
        public const string c_Column_InOut = "InOut";
        public const string c_Column_DeptCD = "DeptCD";
        public const string c_Column_DeptANM = "DeptANM";
        public const string c_Column_WardCD = "WardCD";
        public const string c_Column_WardANM = "WardANM";
        public const string c_Column_RoomCD = "RoomCD";
        public const string c_Column_RoomANM = "RoomANM";
        public const string c_Column_BedCD = "BedCD";
        public const string c_Column_BedANM = "BedANM";
        public const string c_Column_DocID = "DocID";
        public const string c_Column_DocNMKana = "DocNMKana";
        public const string c_Column_DocNM = "DocNM";
        public const string c_Column_DialyTyp = "DialyTyp";
        public const string c_Column_OpeTyp = "OpeTyp";
        public const string c_Column_PostNO = "PostNO";
        public const string c_Column_AddressCD = "AddressCD";
        public const string c_Column_Address = "Address";
        public const string c_Column_Insurance = "Insurance";
        public const string c_Column_HisEx = "HisEx";
        public const string c_Column_Rsv1 = "Rsv1";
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
            CL_GLDATORDER_CAN_MAXLENGTH = 1,
            CL_GLDATORDER_RDTYMD_MAXLENGTH = 8,
            CL_GLDATORDER_RESERVE_MAXLENGTH = 1,
            CL_GLDATORDER_ODRSTYLE_MAXLENGTH = 1,
            CL_GLDATORDER_ODRHOURS_MAXLENGTH = 1,
            CL_GLDATORDER_EMG_MAXLENGTH = 1,
            CL_GLDATORDER_HISCD_MAXLENGTH = 64,
            CL_GLDATORDER_GUIHISCD_MAXLENGTH = 64,
            CL_GLDATORDER_ODRDT_MAXLENGTH = 14,
            CL_GLDATORDER_PICKODRDTTMFLG_MAXLENGTH = 1,
            CL_GLDATORDER_FACILITIESCD_MAXLENGTH = 10,
            CL_GLDATORDER_PIDTYP_MAXLENGTH = 1,
            CL_GLDATORDER_PID_MAXLENGTH = 14,
            CL_GLDATORDER_NICTYP_MAXLENGTH = 1,
            CL_GLDATORDER_PNMKANA_MAXLENGTH = 64,
            CL_GLDATORDER_PNM_MAXLENGTH = 64,
            CL_GLDATORDER_REALPNMKANA_MAXLENGTH = 64,
            CL_GLDATORDER_REALPNM_MAXLENGTH = 64,
            CL_GLDATORDER_SEX_MAXLENGTH = 1,
            CL_GLDATORDER_BIRTHDT_MAXLENGTH = 8,
            CL_GLDATORDER_AGE_MAXLENGTH = 7,
            CL_GLDATORDER_INFECTION_MAXLENGTH = 20,
            CL_GLDATORDER_INOUT_MAXLENGTH = 1,
            CL_GLDATORDER_DEPTCD_MAXLENGTH = 4,
            CL_GLDATORDER_DEPTANM_MAXLENGTH = 32,
            CL_GLDATORDER_WARDCD_MAXLENGTH = 4,
            CL_GLDATORDER_WARDANM_MAXLENGTH = 32,
            CL_GLDATORDER_ROOMCD_MAXLENGTH = 4,
            CL_GLDATORDER_ROOMANM_MAXLENGTH = 32,
            CL_GLDATORDER_BEDCD_MAXLENGTH = 4,
            CL_GLDATORDER_BEDANM_MAXLENGTH = 32,
            CL_GLDATORDER_DOCNMKANA_MAXLENGTH = 32,
            CL_GLDATORDER_DOCNM_MAXLENGTH = 32,
            CL_GLDATORDER_DIALYTYP_MAXLENGTH = 1,
            CL_GLDATORDER_OPETYP_MAXLENGTH = 1,
            CL_GLDATORDER_POSTNO_MAXLENGTH = 32,
            CL_GLDATORDER_ADDRESSCD_MAXLENGTH = 8,
            CL_GLDATORDER_ADDRESS_MAXLENGTH = 80,
            CL_GLDATORDER_INSURANCE_MAXLENGTH = 1,
            CL_GLDATORDER_HISEX_MAXLENGTH = 3000,
            CL_GLDATORDER_RSV1_MAXLENGTH = 128,
            CL_GLDATORDER_SND_MAXLENGTH = 1
        }

        public CLDataGLDatOrder() : base() { }
        public CLDataGLDatOrder(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "RID" }; }

        public long RID { get { return DataBuffBase.GetLongValue("RID"); } set { DataBuffBase.SetFieldValue("RID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string RDTYMD { get { return DataBuffBase.GetStrValue("RDTYMD"); } set { DataBuffBase.SetFieldValue("RDTYMD", value); } }
        public string Reserve { get { return DataBuffBase.GetStrValue("Reserve"); } set { DataBuffBase.SetFieldValue("Reserve", value); } }
        public string OdrStyle { get { return DataBuffBase.GetStrValue("OdrStyle"); } set { DataBuffBase.SetFieldValue("OdrStyle", value); } }
        public string OdrHours { get { return DataBuffBase.GetStrValue("OdrHours"); } set { DataBuffBase.SetFieldValue("OdrHours", value); } }
        public string Emg { get { return DataBuffBase.GetStrValue("Emg"); } set { DataBuffBase.SetFieldValue("Emg", value); } }
        public string HisCD { get { return DataBuffBase.GetStrValue("HisCD"); } set { DataBuffBase.SetFieldValue("HisCD", value); } }
        public string GuiHisCD { get { return DataBuffBase.GetStrValue("GuiHisCD"); } set { DataBuffBase.SetFieldValue("GuiHisCD", value); } }
        public string OdrDT { get { return DataBuffBase.GetStrValue("OdrDT"); } set { DataBuffBase.SetFieldValue("OdrDT", value); } }
        public DateTime RcptDTTM { get { return DataBuffBase.GetDateTimeValue("RcptDTTM"); } set { DataBuffBase.SetFieldValue("RcptDTTM", value); } }
        public string PickOdrDTTMFlg { get { return DataBuffBase.GetStrValue("PickOdrDTTMFlg"); } set { DataBuffBase.SetFieldValue("PickOdrDTTMFlg", value); } }
        public DateTime PickOdrDTTM { get { return DataBuffBase.GetDateTimeValue("PickOdrDTTM"); } set { DataBuffBase.SetFieldValue("PickOdrDTTM", value); } }
        public long PastSort { get { return DataBuffBase.GetLongValue("PastSort"); } set { DataBuffBase.SetFieldValue("PastSort", value); } }
        public long PPID { get { return DataBuffBase.GetLongValue("PPID"); } set { DataBuffBase.SetFieldValue("PPID", value); } }
        public int PPIDSeq { get { return DataBuffBase.GetIntValue("PPIDSeq"); } set { DataBuffBase.SetFieldValue("PPIDSeq", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string PIDTyp { get { return DataBuffBase.GetStrValue("PIDTyp"); } set { DataBuffBase.SetFieldValue("PIDTyp", value); } }
        public string PID { get { return DataBuffBase.GetStrValue("PID"); } set { DataBuffBase.SetFieldValue("PID", value); } }
        public string NicTyp { get { return DataBuffBase.GetStrValue("NicTyp"); } set { DataBuffBase.SetFieldValue("NicTyp", value); } }
        public string PNMKana { get { return DataBuffBase.GetStrValue("PNMKana"); } set { DataBuffBase.SetFieldValue("PNMKana", value); } }
        public string PNM { get { return DataBuffBase.GetStrValue("PNM"); } set { DataBuffBase.SetFieldValue("PNM", value); } }
        public string RealPNMKana { get { return DataBuffBase.GetStrValue("RealPNMKana"); } set { DataBuffBase.SetFieldValue("RealPNMKana", value); } }
        public string RealPNM { get { return DataBuffBase.GetStrValue("RealPNM"); } set { DataBuffBase.SetFieldValue("RealPNM", value); } }
        public string Sex { get { return DataBuffBase.GetStrValue("Sex"); } set { DataBuffBase.SetFieldValue("Sex", value); } }
        public string BirthDT { get { return DataBuffBase.GetStrValue("BirthDT"); } set { DataBuffBase.SetFieldValue("BirthDT", value); } }
        public string Age { get { return DataBuffBase.GetStrValue("Age"); } set { DataBuffBase.SetFieldValue("Age", value); } }
        public string Infection { get { return DataBuffBase.GetStrValue("Infection"); } set { DataBuffBase.SetFieldValue("Infection", value); } }
        public string InOut { get { return DataBuffBase.GetStrValue("InOut"); } set { DataBuffBase.SetFieldValue("InOut", value); } }
        public string DeptCD { get { return DataBuffBase.GetStrValue("DeptCD"); } set { DataBuffBase.SetFieldValue("DeptCD", value); } }
        public string DeptANM { get { return DataBuffBase.GetStrValue("DeptANM"); } set { DataBuffBase.SetFieldValue("DeptANM", value); } }
        public string WardCD { get { return DataBuffBase.GetStrValue("WardCD"); } set { DataBuffBase.SetFieldValue("WardCD", value); } }
        public string WardANM { get { return DataBuffBase.GetStrValue("WardANM"); } set { DataBuffBase.SetFieldValue("WardANM", value); } }
        public string RoomCD { get { return DataBuffBase.GetStrValue("RoomCD"); } set { DataBuffBase.SetFieldValue("RoomCD", value); } }
        public string RoomANM { get { return DataBuffBase.GetStrValue("RoomANM"); } set { DataBuffBase.SetFieldValue("RoomANM", value); } }
        public string BedCD { get { return DataBuffBase.GetStrValue("BedCD"); } set { DataBuffBase.SetFieldValue("BedCD", value); } }
        public string BedANM { get { return DataBuffBase.GetStrValue("BedANM"); } set { DataBuffBase.SetFieldValue("BedANM", value); } }
        public int DocID { get { return DataBuffBase.GetIntValue("DocID"); } set { DataBuffBase.SetFieldValue("DocID", value); } }
        public string DocNMKana { get { return DataBuffBase.GetStrValue("DocNMKana"); } set { DataBuffBase.SetFieldValue("DocNMKana", value); } }
        public string DocNM { get { return DataBuffBase.GetStrValue("DocNM"); } set { DataBuffBase.SetFieldValue("DocNM", value); } }
        public string DialyTyp { get { return DataBuffBase.GetStrValue("DialyTyp"); } set { DataBuffBase.SetFieldValue("DialyTyp", value); } }
        public string OpeTyp { get { return DataBuffBase.GetStrValue("OpeTyp"); } set { DataBuffBase.SetFieldValue("OpeTyp", value); } }
        public string PostNO { get { return DataBuffBase.GetStrValue("PostNO"); } set { DataBuffBase.SetFieldValue("PostNO", value); } }
        public string AddressCD { get { return DataBuffBase.GetStrValue("AddressCD"); } set { DataBuffBase.SetFieldValue("AddressCD", value); } }
        public string Address { get { return DataBuffBase.GetStrValue("Address"); } set { DataBuffBase.SetFieldValue("Address", value); } }
        public string Insurance { get { return DataBuffBase.GetStrValue("Insurance"); } set { DataBuffBase.SetFieldValue("Insurance", value); } }
        public string HisEx { get { return DataBuffBase.GetStrValue("HisEx"); } set { DataBuffBase.SetFieldValue("HisEx", value); } }
        public string Rsv1 { get { return DataBuffBase.GetStrValue("Rsv1"); } set { DataBuffBase.SetFieldValue("Rsv1", value); } }
        public string Snd { get { return DataBuffBase.GetStrValue("Snd"); } set { DataBuffBase.SetFieldValue("Snd", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLDatOrder : CLTableBase<CLDataGLDatOrder>
    {
        public CLTableGLDatOrder() : base() { }
        public CLTableGLDatOrder(CLAPFDB apfdb) : base(apfdb) { }
    }
}
