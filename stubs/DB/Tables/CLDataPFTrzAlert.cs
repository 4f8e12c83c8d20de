// Stand-in for the LRP DB library's record of table PFTrzAlert (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFTrzAlert : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFTrzAlert";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_Seq = "Seq";
        public const string c_Column_AlertDTTM = "AlertDTTM";
        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_ErrCD = "ErrCD";
        public const string c_Column_ErrLv = "ErrLv";
        public const string c_Column_MsgCom = "MsgCom";
        public const string c_Column_SubCom = "SubCom";
        public const string c_Column_ViewMode = "ViewMode";
        public const string c_Column_ConfFlg = "ConfFlg";
        public const string c_Column_ConfPC = "ConfPC";
        public const string c_Column_ConfStaff = "ConfStaff";
        public const string c_Column_ConfDTTM = "ConfDTTM";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFTRZALERT_APPID_MAXLENGTH = 18,
            CL_PFTRZALERT_ERRLV_MAXLENGTH = 1,
            CL_PFTRZALERT_MSGCOM_MAXLENGTH = 256,
            CL_PFTRZALERT_SUBCOM_MAXLENGTH = 256,
            CL_PFTRZALERT_VIEWMODE_MAXLENGTH = 1,
            CL_PFTRZALERT_CONFFLG_MAXLENGTH = 1
        }

        public CLDataPFTrzAlert() : base() { }
        public CLDataPFTrzAlert(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "Seq" }; }

        public int Seq { get { return DataBuffBase.GetIntValue("Seq"); } set { DataBuffBase.SetFieldValue("Seq", value); } }
        public DateTime AlertDTTM { get { return DataBuffBase.GetDateTimeValue("AlertDTTM"); } set { DataBuffBase.SetFieldValue("AlertDTTM", value); } }
        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public int ErrCD { get { return DataBuffBase.GetIntValue("ErrCD"); } set { DataBuffBase.SetFieldValue("ErrCD", value); } }
        public string ErrLv { get { return DataBuffBase.GetStrValue("ErrLv"); } set { DataBuffBase.SetFieldValue("ErrLv", value); } }
        public string MsgCom { get { return DataBuffBase.GetStrValue("MsgCom"); } set { DataBuffBase.SetFieldValue("MsgCom", value); } }
        public string SubCom { get { return DataBuffBase.GetStrValue("SubCom"); } set { DataBuffBase.SetFieldValue("SubCom", value); } }
        public string ViewMode { get { return DataBuffBase.GetStrValue("ViewMode"); } set { DataBuffBase.SetFieldValue("ViewMode", value); } }
        public string ConfFlg { get { return DataBuffBase.GetStrValue("ConfFlg"); } set { DataBuffBase.SetFieldValue("ConfFlg", value); } }
        public int ConfPC { get { return DataBuffBase.GetIntValue("ConfPC"); } set { DataBuffBase.SetFieldValue("ConfPC", value); } }
        public int ConfStaff { get { return DataBuffBase.GetIntValue("ConfStaff"); } set { DataBuffBase.SetFieldValue("ConfStaff", value); } }
        public DateTime ConfDTTM { get { return DataBuffBase.GetDateTimeValue("ConfDTTM"); } set { DataBuffBase.SetFieldValue("ConfDTTM", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
    }

    public partial class CLTablePFTrzAlert : CLTableBase<CLDataPFTrzAlert>
    {
        public CLTablePFTrzAlert() : base() { }
        public CLTablePFTrzAlert(CLAPFDB apfdb) : base(apfdb) { }
    }
}
