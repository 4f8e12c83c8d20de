// Stand-in for the LRP DB library's record of table PFMstMsg (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstMsg : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstMsg";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MsgCD = "MsgCD";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_Can = "Can";
        public const string c_Column_MsgCom = "MsgCom";
        public const string c_Column_SubCom = "SubCom";
        public const string c_Column_ShowTyp = "ShowTyp";
        public const string c_Column_ErrLv = "ErrLv";
        public const string c_Column_IconTyp = "IconTyp";
        public const string c_Column_DefSelect = "DefSelect";
        public const string c_Column_SoundCD = "SoundCD";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTMSG_MSGCD_MAXLENGTH = 8,
            CL_PFMSTMSG_APPID_MAXLENGTH = 18,
            CL_PFMSTMSG_CAN_MAXLENGTH = 1,
            CL_PFMSTMSG_MSGCOM_MAXLENGTH = 256,
            CL_PFMSTMSG_SUBCOM_MAXLENGTH = 256,
            CL_PFMSTMSG_SHOWTYP_MAXLENGTH = 1,
            CL_PFMSTMSG_ERRLV_MAXLENGTH = 1,
            CL_PFMSTMSG_ICONTYP_MAXLENGTH = 1,
            CL_PFMSTMSG_DEFSELECT_MAXLENGTH = 1
        }

        public CLDataPFMstMsg() : base() { }
        public CLDataPFMstMsg(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MsgCD", "AppID" }; }

        public string MsgCD { get { return DataBuffBase.GetStrValue("MsgCD"); } set { DataBuffBase.SetFieldValue("MsgCD", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string MsgCom { get { return DataBuffBase.GetStrValue("MsgCom"); } set { DataBuffBase.SetFieldValue("MsgCom", value); } }
        public string SubCom { get { return DataBuffBase.GetStrValue("SubCom"); } set { DataBuffBase.SetFieldValue("SubCom", value); } }
        public string ShowTyp { get { return DataBuffBase.GetStrValue("ShowTyp"); } set { DataBuffBase.SetFieldValue("ShowTyp", value); } }
        public string ErrLv { get { return DataBuffBase.GetStrValue("ErrLv"); } set { DataBuffBase.SetFieldValue("ErrLv", value); } }
        public string IconTyp { get { return DataBuffBase.GetStrValue("IconTyp"); } set { DataBuffBase.SetFieldValue("IconTyp", value); } }
        public string DefSelect { get { return DataBuffBase.GetStrValue("DefSelect"); } set { DataBuffBase.SetFieldValue("DefSelect", value); } }
        public int SoundCD { get { return DataBuffBase.GetIntValue("SoundCD"); } set { DataBuffBase.SetFieldValue("SoundCD", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstMsg : CLTableBase<CLDataPFMstMsg>
    {
        public CLTablePFMstMsg() : base() { }
        public CLTablePFMstMsg(CLAPFDB apfdb) : base(apfdb) { }
    }
}
