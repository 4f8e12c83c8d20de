// Stand-in for the LRP DB library's record of table SysDefDevice (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataSysDefDevice : CLDataBuffBase
    {
        public const string TABLE_NAME = "SysDefDevice";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_DeviceID = "DeviceID";
        public const string c_Column_Can = "Can";
        public const string c_Column_DeviceNM = "DeviceNM";
        public const string c_Column_DeviceTyp = "DeviceTyp";
        public const string c_Column_FacilitiesCD = "FacilitiesCD";
        public const string c_Column_NetBIOS = "NetBIOS";
        public const string c_Column_IPAddress = "IPAddress";
        public const string c_Column_SubNetMask = "SubNetMask";
        public const string c_Column_DefGateWay = "DefGateWay";
        public const string c_Column_IPAddressEx = "IPAddressEx";
        public const string c_Column_SubNetMaskEx = "SubNetMaskEx";
        public const string c_Column_DefGateWayEx = "DefGateWayEx";
        public const string c_Column_Maker = "Maker";
        public const string c_Column_Model = "Model";
        public const string c_Column_Serial = "Serial";
        public const string c_Column_Spot = "Spot";
        public const string c_Column_OpxCD = "OpxCD";
        public const string c_Column_DefContGrCD = "DefContGrCD";
        public const string c_Column_DefLblID = "DefLblID";
        public const string c_Column_PrnSetting = "PrnSetting";
        public const string c_Column_DefWSListPrnID = "DefWSListPrnID";
        public const string c_Column_DefListPrnID = "DefListPrnID";
        public const string c_Column_DefQCListPrnID = "DefQCListPrnID";
        public const string c_Column_MenuID = "MenuID";
        public const string c_Column_ACID = "ACID";
        public const string c_Column_DeviceEx1 = "DeviceEx1";
        public const string c_Column_DeviceEx2 = "DeviceEx2";
        public const string c_Column_DeviceEx3 = "DeviceEx3";
        public const string c_Column_DeviceEx4 = "DeviceEx4";
        public const string c_Column_DeviceEx5 = "DeviceEx5";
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
            CL_SYSDEFDEVICE_CAN_MAXLENGTH = 1,
            CL_SYSDEFDEVICE_DEVICENM_MAXLENGTH = 32,
            CL_SYSDEFDEVICE_DEVICETYP_MAXLENGTH = 1,
            CL_SYSDEFDEVICE_FACILITIESCD_MAXLENGTH = 10,
            CL_SYSDEFDEVICE_NETBIOS_MAXLENGTH = 15,
            CL_SYSDEFDEVICE_IPADDRESS_MAXLENGTH = 39,
            CL_SYSDEFDEVICE_SUBNETMASK_MAXLENGTH = 39,
            CL_SYSDEFDEVICE_DEFGATEWAY_MAXLENGTH = 39,
            CL_SYSDEFDEVICE_IPADDRESSEX_MAXLENGTH = 39,
            CL_SYSDEFDEVICE_SUBNETMASKEX_MAXLENGTH = 39,
            CL_SYSDEFDEVICE_DEFGATEWAYEX_MAXLENGTH = 39,
            CL_SYSDEFDEVICE_MAKER_MAXLENGTH = 64,
            CL_SYSDEFDEVICE_MODEL_MAXLENGTH = 32,
            CL_SYSDEFDEVICE_SERIAL_MAXLENGTH = 64,
            CL_SYSDEFDEVICE_SPOT_MAXLENGTH = 64,
            CL_SYSDEFDEVICE_OPXCD_MAXLENGTH = 6,
            CL_SYSDEFDEVICE_DEFCONTGRCD_MAXLENGTH = 3,
            CL_SYSDEFDEVICE_ACID_MAXLENGTH = 8,
            CL_SYSDEFDEVICE_DEVICEEX1_MAXLENGTH = 128,
            CL_SYSDEFDEVICE_DEVICEEX2_MAXLENGTH = 128,
            CL_SYSDEFDEVICE_DEVICEEX3_MAXLENGTH = 128,
            CL_SYSDEFDEVICE_DEVICEEX4_MAXLENGTH = 128,
            CL_SYSDEFDEVICE_DEVICEEX5_MAXLENGTH = 128,
            CL_SYSDEFDEVICE_DESCRIPTION_MAXLENGTH = 512,
            CL_SYSDEFDEVICE_RSV1_MAXLENGTH = 128
        }

        public CLDataSysDefDevice() : base() { }
        public CLDataSysDefDevice(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "DeviceID" }; }

        public int DeviceID { get { return DataBuffBase.GetIntValue("DeviceID"); } set { DataBuffBase.SetFieldValue("DeviceID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string DeviceNM { get { return DataBuffBase.GetStrValue("DeviceNM"); } set { DataBuffBase.SetFieldValue("DeviceNM", value); } }
        public string DeviceTyp { get { return DataBuffBase.GetStrValue("DeviceTyp"); } set { DataBuffBase.SetFieldValue("DeviceTyp", value); } }
        public string FacilitiesCD { get { return DataBuffBase.GetStrValue("FacilitiesCD"); } set { DataBuffBase.SetFieldValue("FacilitiesCD", value); } }
        public string NetBIOS { get { return DataBuffBase.GetStrValue("NetBIOS"); } set { DataBuffBase.SetFieldValue("NetBIOS", value); } }
        public string IPAddress { get { return DataBuffBase.GetStrValue("IPAddress"); } set { DataBuffBase.SetFieldValue("IPAddress", value); } }
        public string SubNetMask { get { return DataBuffBase.GetStrValue("SubNetMask"); } set { DataBuffBase.SetFieldValue("SubNetMask", value); } }
        public string DefGateWay { get { return DataBuffBase.GetStrValue("DefGateWay"); } set { DataBuffBase.SetFieldValue("DefGateWay", value); } }
        public string IPAddressEx { get { return DataBuffBase.GetStrValue("IPAddressEx"); } set { DataBuffBase.SetFieldValue("IPAddressEx", value); } }
        public string SubNetMaskEx { get { return DataBuffBase.GetStrValue("SubNetMaskEx"); } set { DataBuffBase.SetFieldValue("SubNetMaskEx", value); } }
        public string DefGateWayEx { get { return DataBuffBase.GetStrValue("DefGateWayEx"); } set { DataBuffBase.SetFieldValue("DefGateWayEx", value); } }
        public string Maker { get { return DataBuffBase.GetStrValue("Maker"); } set { DataBuffBase.SetFieldValue("Maker", value); } }
        public string Model { get { return DataBuffBase.GetStrValue("Model"); } set { DataBuffBase.SetFieldValue("Model", value); } }
        public string Serial { get { return DataBuffBase.GetStrValue("Serial"); } set { DataBuffBase.SetFieldValue("Serial", value); } }
        public string Spot { get { return DataBuffBase.GetStrValue("Spot"); } set { DataBuffBase.SetFieldValue("Spot", value); } }
        public string OpxCD { get { return DataBuffBase.GetStrValue("OpxCD"); } set { DataBuffBase.SetFieldValue("OpxCD", value); } }
        public string DefContGrCD { get { return DataBuffBase.GetStrValue("DefContGrCD"); } set { DataBuffBase.SetFieldValue("DefContGrCD", value); } }
        public int DefLblID { get { return DataBuffBase.GetIntValue("DefLblID"); } set { DataBuffBase.SetFieldValue("DefLblID", value); } }
        public string PrnSetting { get { return DataBuffBase.GetStrValue("PrnSetting"); } set { DataBuffBase.SetFieldValue("PrnSetting", value); } }
        public int DefWSListPrnID { get { return DataBuffBase.GetIntValue("DefWSListPrnID"); } set { DataBuffBase.SetFieldValue("DefWSListPrnID", value); } }
        public int DefListPrnID { get { return DataBuffBase.GetIntValue("DefListPrnID"); } set { DataBuffBase.SetFieldValue("DefListPrnID", value); } }
        public int DefQCListPrnID { get { return DataBuffBase.GetIntValue("DefQCListPrnID"); } set { DataBuffBase.SetFieldValue("DefQCListPrnID", value); } }
        public int MenuID { get { return DataBuffBase.GetIntValue("MenuID"); } set { DataBuffBase.SetFieldValue("MenuID", value); } }
        public string ACID { get { return DataBuffBase.GetStrValue("ACID"); } set { DataBuffBase.SetFieldValue("ACID", value); } }
        public string DeviceEx1 { get { return DataBuffBase.GetStrValue("DeviceEx1"); } set { DataBuffBase.SetFieldValue("DeviceEx1", value); } }
        public string DeviceEx2 { get { return DataBuffBase.GetStrValue("DeviceEx2"); } set { DataBuffBase.SetFieldValue("DeviceEx2", value); } }
        public string DeviceEx3 { get { return DataBuffBase.GetStrValue("DeviceEx3"); } set { DataBuffBase.SetFieldValue("DeviceEx3", value); } }
        public string DeviceEx4 { get { return DataBuffBase.GetStrValue("DeviceEx4"); } set { DataBuffBase.SetFieldValue("DeviceEx4", value); } }
        public string DeviceEx5 { get { return DataBuffBase.GetStrValue("DeviceEx5"); } set { DataBuffBase.SetFieldValue("DeviceEx5", value); } }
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

    public partial class CLTableSysDefDevice : CLTableBase<CLDataSysDefDevice>
    {
        public CLTableSysDefDevice() : base() { }
        public CLTableSysDefDevice(CLAPFDB apfdb) : base(apfdb) { }
    }
}
