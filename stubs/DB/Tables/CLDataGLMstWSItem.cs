// Stand-in for the LRP DB library's record of table GLMstWSItem (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataGLMstWSItem : CLDataBuffBase
    {
        public const string TABLE_NAME = "GLMstWSItem";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_WSCD = "WSCD";
        public const string c_Column_ItemCD = "ItemCD";
        public const string c_Column_MstKindCD = "MstKindCD";
        public const string c_Column_Can = "Can";
        public const string c_Column_ViewPos = "ViewPos";
        public const string c_Column_WSMake = "WSMake";
        public const string c_Column_WSSave = "WSSave";
        public const string c_Column_OnlErrRegistUnit = "OnlErrRegistUnit";
        public const string c_Column_QcErrRegistUnit = "QcErrRegistUnit";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_GLMSTWSITEM_WSCD_MAXLENGTH = 4,
            CL_GLMSTWSITEM_ITEMCD_MAXLENGTH = 6,
            CL_GLMSTWSITEM_MSTKINDCD_MAXLENGTH = 3,
            CL_GLMSTWSITEM_CAN_MAXLENGTH = 1,
            CL_GLMSTWSITEM_WSMAKE_MAXLENGTH = 1,
            CL_GLMSTWSITEM_WSSAVE_MAXLENGTH = 1,
            CL_GLMSTWSITEM_ONLERRREGISTUNIT_MAXLENGTH = 1,
            CL_GLMSTWSITEM_QCERRREGISTUNIT_MAXLENGTH = 6
        }

        public CLDataGLMstWSItem() : base() { }
        public CLDataGLMstWSItem(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "WSCD", "ItemCD", "MstKindCD" }; }

        public string WSCD { get { return DataBuffBase.GetStrValue("WSCD"); } set { DataBuffBase.SetFieldValue("WSCD", value); } }
        public string ItemCD { get { return DataBuffBase.GetStrValue("ItemCD"); } set { DataBuffBase.SetFieldValue("ItemCD", value); } }
        public string MstKindCD { get { return DataBuffBase.GetStrValue("MstKindCD"); } set { DataBuffBase.SetFieldValue("MstKindCD", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public int ViewPos { get { return DataBuffBase.GetIntValue("ViewPos"); } set { DataBuffBase.SetFieldValue("ViewPos", value); } }
        public string WSMake { get { return DataBuffBase.GetStrValue("WSMake"); } set { DataBuffBase.SetFieldValue("WSMake", value); } }
        public string WSSave { get { return DataBuffBase.GetStrValue("WSSave"); } set { DataBuffBase.SetFieldValue("WSSave", value); } }
        public string OnlErrRegistUnit { get { return DataBuffBase.GetStrValue("OnlErrRegistUnit"); } set { DataBuffBase.SetFieldValue("OnlErrRegistUnit", value); } }
        public string QcErrRegistUnit { get { return DataBuffBase.GetStrValue("QcErrRegistUnit"); } set { DataBuffBase.SetFieldValue("QcErrRegistUnit", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTableGLMstWSItem : CLTableBase<CLDataGLMstWSItem>
    {
        public CLTableGLMstWSItem() : base() { }
        public CLTableGLMstWSItem(CLAPFDB apfdb) : base(apfdb) { }
    }
}
