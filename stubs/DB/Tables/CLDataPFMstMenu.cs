// Stand-in for the LRP DB library's record of table PFMstMenu (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstMenu : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstMenu";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MenuID = "MenuID";
        public const string c_Column_MenuPos0 = "MenuPos0";
        public const string c_Column_MenuPos1 = "MenuPos1";
        public const string c_Column_MenuPos2 = "MenuPos2";
        public const string c_Column_MenuPos3 = "MenuPos3";
        public const string c_Column_Can = "Can";
        public const string c_Column_MenuTyp = "MenuTyp";
        public const string c_Column_MenuTitle = "MenuTitle";
        public const string c_Column_AppID = "AppID";
        public const string c_Column_BatFile = "BatFile";
        public const string c_Column_CmdLine = "CmdLine";
        public const string c_Column_Icon = "Icon";
        public const string c_Column_IconIDX = "IconIDX";
        public const string c_Column_HotKey = "HotKey";
        public const string c_Column_Lanch = "Lanch";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTMENU_CAN_MAXLENGTH = 1,
            CL_PFMSTMENU_MENUTYP_MAXLENGTH = 1,
            CL_PFMSTMENU_MENUTITLE_MAXLENGTH = 64,
            CL_PFMSTMENU_APPID_MAXLENGTH = 18,
            CL_PFMSTMENU_BATFILE_MAXLENGTH = 256,
            CL_PFMSTMENU_CMDLINE_MAXLENGTH = 256,
            CL_PFMSTMENU_ICON_MAXLENGTH = 1,
            CL_PFMSTMENU_HOTKEY_MAXLENGTH = 1,
            CL_PFMSTMENU_LANCH_MAXLENGTH = 1
        }

        public CLDataPFMstMenu() : base() { }
        public CLDataPFMstMenu(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MenuID", "MenuPos0", "MenuPos1", "MenuPos2", "MenuPos3" }; }

        public int MenuID { get { return DataBuffBase.GetIntValue("MenuID"); } set { DataBuffBase.SetFieldValue("MenuID", value); } }
        public int MenuPos0 { get { return DataBuffBase.GetIntValue("MenuPos0"); } set { DataBuffBase.SetFieldValue("MenuPos0", value); } }
        public int MenuPos1 { get { return DataBuffBase.GetIntValue("MenuPos1"); } set { DataBuffBase.SetFieldValue("MenuPos1", value); } }
        public int MenuPos2 { get { return DataBuffBase.GetIntValue("MenuPos2"); } set { DataBuffBase.SetFieldValue("MenuPos2", value); } }
        public int MenuPos3 { get { return DataBuffBase.GetIntValue("MenuPos3"); } set { DataBuffBase.SetFieldValue("MenuPos3", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string MenuTyp { get { return DataBuffBase.GetStrValue("MenuTyp"); } set { DataBuffBase.SetFieldValue("MenuTyp", value); } }
        public string MenuTitle { get { return DataBuffBase.GetStrValue("MenuTitle"); } set { DataBuffBase.SetFieldValue("MenuTitle", value); } }
        public string AppID { get { return DataBuffBase.GetStrValue("AppID"); } set { DataBuffBase.SetFieldValue("AppID", value); } }
        public string BatFile { get { return DataBuffBase.GetStrValue("BatFile"); } set { DataBuffBase.SetFieldValue("BatFile", value); } }
        public string CmdLine { get { return DataBuffBase.GetStrValue("CmdLine"); } set { DataBuffBase.SetFieldValue("CmdLine", value); } }
        public string Icon { get { return DataBuffBase.GetStrValue("Icon"); } set { DataBuffBase.SetFieldValue("Icon", value); } }
        public int IconIDX { get { return DataBuffBase.GetIntValue("IconIDX"); } set { DataBuffBase.SetFieldValue("IconIDX", value); } }
        public string HotKey { get { return DataBuffBase.GetStrValue("HotKey"); } set { DataBuffBase.SetFieldValue("HotKey", value); } }
        public string Lanch { get { return DataBuffBase.GetStrValue("Lanch"); } set { DataBuffBase.SetFieldValue("Lanch", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstMenu : CLTableBase<CLDataPFMstMenu>
    {
        public CLTablePFMstMenu() : base() { }
        public CLTablePFMstMenu(CLAPFDB apfdb) : base(apfdb) { }
    }
}
