// Stand-in for the LRP DB library's record of table PFMstMenuBase (generated from the columns src/ uses).
using System;

namespace Talnovan.LRP.DB
{
    public partial class CLDataPFMstMenuBase : CLDataBuffBase
    {
        public const string TABLE_NAME = "PFMstMenuBase";
        public const string c_TableName = TABLE_NAME;

        public const string c_Column_MenuID = "MenuID";
        public const string c_Column_Can = "Can";
        public const string c_Column_Description = "Description";
        public const string c_Column_UpSeq = "UpSeq";
        public const string c_Column_UpDTTM = "UpDTTM";
        public const string c_Column_UpPC = "UpPC";
        public const string c_Column_UpStaff = "UpStaff";
        public const string c_Column_MakeDTTM = "MakeDTTM";
        public const string c_Column_MakePC = "MakePC";
        public const string c_Column_MakeStaff = "MakeStaff";

        public enum enStrFieldMaxLength
        {
            CL_PFMSTMENUBASE_CAN_MAXLENGTH = 1,
            CL_PFMSTMENUBASE_DESCRIPTION_MAXLENGTH = 256
        }

        public CLDataPFMstMenuBase() : base() { }
        public CLDataPFMstMenuBase(CLDataCommonBuff databuff) : base(databuff) { }

        public override string GetTableName() { return TABLE_NAME; }
        public override string[] GetTablePKFieldNames() { return new string[] { "MenuID" }; }

        public int MenuID { get { return DataBuffBase.GetIntValue("MenuID"); } set { DataBuffBase.SetFieldValue("MenuID", value); } }
        public string Can { get { return DataBuffBase.GetStrValue("Can"); } set { DataBuffBase.SetFieldValue("Can", value); } }
        public string Description { get { return DataBuffBase.GetStrValue("Description"); } set { DataBuffBase.SetFieldValue("Description", value); } }
        public int UpSeq { get { return DataBuffBase.GetIntValue("UpSeq"); } set { DataBuffBase.SetFieldValue("UpSeq", value); } }
        public DateTime UpDTTM { get { return DataBuffBase.GetDateTimeValue("UpDTTM"); } set { DataBuffBase.SetFieldValue("UpDTTM", value); } }
        public int UpPC { get { return DataBuffBase.GetIntValue("UpPC"); } set { DataBuffBase.SetFieldValue("UpPC", value); } }
        public int UpStaff { get { return DataBuffBase.GetIntValue("UpStaff"); } set { DataBuffBase.SetFieldValue("UpStaff", value); } }
        public DateTime MakeDTTM { get { return DataBuffBase.GetDateTimeValue("MakeDTTM"); } set { DataBuffBase.SetFieldValue("MakeDTTM", value); } }
        public int MakePC { get { return DataBuffBase.GetIntValue("MakePC"); } set { DataBuffBase.SetFieldValue("MakePC", value); } }
        public int MakeStaff { get { return DataBuffBase.GetIntValue("MakeStaff"); } set { DataBuffBase.SetFieldValue("MakeStaff", value); } }
    }

    public partial class CLTablePFMstMenuBase : CLTableBase<CLDataPFMstMenuBase>
    {
        public CLTablePFMstMenuBase() : base() { }
        public CLTablePFMstMenuBase(CLAPFDB apfdb) : base(apfdb) { }
    }
}
